/*
 * Starts an ASP.NET Dynamic Data site. On application start it registers the entity context with a
 * shared meta model, adds the scaffolding route, and then maps the jquery script name.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using System.Web.DynamicData;
using System.Web.UI;
using NotAClue.Web.DynamicData;

namespace jalbeLia.Data
{
    public class Global : System.Web.HttpApplication
    {
        /// <summary>
        /// Static, so one model serves every request; it is created when the class is first used.
        /// </summary>
        static MetaModel s_defaultModel = new AdvancedMetaModel();
        public static MetaModel DefaultModel
        {
            get
            {
                return s_defaultModel;
            }
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // The factory builds a fresh context per call and unwraps its ObjectContext.
            // ScaffoldAllTables exposes every entity set.
            DefaultModel.RegisterContext(() => ((System.Data.Entity.Infrastructure.IObjectContextAdapter)new jalbeLia.Data.jalbeLiaTexasEntities()).ObjectContext, new ContextConfiguration() { ScaffoldAllTables = true });
            // For example, "Courses/Edit.aspx" gives table Courses and action Edit;
            // "Courses/Delete.aspx" fails the constraint.
            routes.Add(new DynamicDataRoute("{table}/{action}.aspx")
            {
                Constraints = new RouteValueDictionary(new { action = "List|Details|Edit|Insert" }),
                Model = DefaultModel
            });
        }

        private static void RegisterScripts()
        {
            // Lets ScriptManager resolve "jquery" to local or CDN files, choosing debug builds in
            // debug mode.
            ScriptManager.ScriptResourceMapping.AddDefinition(
                "jquery",
                new ScriptResourceDefinition
                {
                    Path = "~/Scripts/jquery-1.7.1.min.js",
                    DebugPath = "~/Scripts/jquery-1.7.1.js",
                    CdnPath = "http://ajax.aspnetcdn.com/ajax/jQuery/jquery-1.7.1.min.js",
                    CdnDebugPath = "http://ajax.aspnetcdn.com/ajax/jQuery/jquery-1.7.1.js",
                    CdnSupportsSecureConnection = true
                }
            );
        }
        private void Application_Start(object sender, EventArgs e)
        {
            RegisterRoutes(RouteTable.Routes);
            RegisterScripts();

        }
    }
}
