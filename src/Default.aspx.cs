using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace jalbeLia.Data
{
    /// <summary>
    /// This is the default page for the jalbeLia website
    /// </summary>
    /// <remarks>
    /// This page has loads courses and endorsements called tables.
    /// And displays these tables on the page.
    /// </remarks>
    public class _Default : System.Web.UI.Page
    {
        protected ScriptManagerProxy ScriptManagerProxy1;
        protected HtmlGenericControl titleText;
        protected GridView Menu1;

        /// <summary>
        /// This holds the unique identifer for a district.
        /// </summary>
        private int DistrictId
        {
            get
            {
                return Convert.ToInt32(ConfigurationManager.AppSettings["districtId"]);
            }
        }

        /// <summary>
        /// After the page has loaded,
        /// load the courses and endorsements from the database
        /// and bind to the menu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>
        /// The menu variable is the grid that will be displayed on this
        /// aspx.cs webform.
        /// </remarks>
        protected void Page_Load(object sender, EventArgs e)
        {
            IList list = Global.DefaultModel.VisibleTables;

            // Throw error if there is no data available
            if (list.Count == 0)
            {
                throw new InvalidOperationException(
                   "There are no accessible tables. Make sure that at least one " +
                    "data model is registered in Global.asax and scaffolding is enabled or implement custom pages."
               );
            }

            // Customize the display based on the District.
            if (DistrictId != -1)
            {
                District district;
                using (var context = new jalbeLiaTexasEntities())
                {
                    district = context.Districts
                                    .Where(x => x.DistrictId == DistrictId)
                                    .FirstOrDefault();
                }

                if (district != null)
                {
                    titleText.InnerText = district.Name;
                }

                // based on the district, we will load the tables nessary for that page
                List<object> displayList = new List<object>();
                foreach (var item in list)
                {
                    NotAClue.Web.DynamicData.AdvancedMetaTable advancedItem =
                        (NotAClue.Web.DynamicData.AdvancedMetaTable)item;
                    if (advancedItem.Name == "SchoolCourses" || advancedItem.Name == "DistrictCourses")
                    {
                        displayList.Add(item);
                    }
                }
                list = displayList;
            }

            // Databind the menu to the loaded data
            this.Menu1.DataSource = list;
            this.Menu1.DataBind();
        }
    }
}
