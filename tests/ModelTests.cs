/*
 * Three tests check the mapping of the site's context type, using static fields that are resolved
 * once: the src folder, the assembly and the context type. Each test gets a fresh ObjectContext
 * from Open and inspects only generated SQL text or metadata. The first test checks that each
 * DbSet reads its own dbo table. The second checks that each public context method matches a
 * function import in parameters and result shape. The third checks that a many-to-many navigation
 * is read through its join table.
 */
using System;
using System.Data.Common;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Xunit;

namespace jalbeLia.Data.Tests
{
    // The site's built assembly, its entity classes and embedded model, loaded with EF 6 through the
    // site's own connection string (EF 5 cannot load a model under Mono).
    public class ModelTests
    {
        static readonly string Site = FindSite(AppDomain.CurrentDomain.BaseDirectory);
        static readonly Assembly SiteAssembly = Assembly.LoadFrom(Path.Combine(Site, "bin", "jalbeLia.Data.dll"));
        static readonly Type Context = SiteAssembly.GetType("jalbeLia.Data.jalbeLiaTexasEntities", true);

        static string FindSite(string folder)
        {
            // Each step up trims the trailing '/', because GetDirectoryName would otherwise return
            // the same folder. For example, /repo/tests/bin/ leads to /repo/tests being tried
            // next.
            return Directory.Exists(Path.Combine(folder, "src")) ? Path.Combine(folder, "src") : FindSite(Path.GetDirectoryName(folder.TrimEnd('/')));
        }

        static ObjectContext Open()
        {
            // Single requires exactly one add element named jalbeLiaTexasEntities anywhere in
            // Web.config, and throws otherwise.
            var connection = XDocument.Load(Path.Combine(Site, "Web.config")).Descendants("add")
                .Single(a => (string)a.Attribute("name") == "jalbeLiaTexasEntities").Attribute("connectionString").Value;
            var context = new ObjectContext(new EntityConnection(connection));
            // Loading the entity classes lets object-space types be resolved, which
            // CreateObjectSet and GetClrType below depend on.
            context.MetadataWorkspace.LoadFromAssembly(SiteAssembly);
            // As DbContext does for a model of one container.
            context.DefaultContainerName = "jalbeLiaTexasEntities";
            return context;
        }

        static string Describe(string name, Type type)
        {
            // Unwraps Nullable so that int and int? both describe as Name:Int32. Nullability is
            // compared separately where it matters.
            return name + ":" + (Nullable.GetUnderlyingType(type) ?? type).Name;
        }

        [Fact]
        public void EachDbSetQueriesItsTable()
        {
            using (var context = Open())
                foreach (var set in Context.GetProperties().Where(p => p.PropertyType.Name == "DbSet`1"))
                {
                    // The element type is known only at run time, so the generic CreateObjectSet
                    // is called through reflection, with the set named after the property. For
                    // example, SchoolCourses must give FROM [dbo].[SchoolCourses].
                    var query = (ObjectQuery)typeof(ObjectContext).GetMethod("CreateObjectSet", new[] { typeof(string) })
                        .MakeGenericMethod(set.PropertyType.GetGenericArguments()).Invoke(context, new object[] { set.Name });
                    Assert.Contains("FROM [dbo].[" + set.Name + "]", query.ToTraceString());
                }
        }

        [Fact]
        public void EachCallHasItsFunctionImport()
        {
            using (var context = Open())
            {
                var container = context.MetadataWorkspace.GetEntityContainer("jalbeLiaTexasEntities", DataSpace.CSpace);
                // Every public method the context declares itself, other than accessors, counts as
                // a call, and the exact count makes an added or removed call fail the test.
                var calls = Context.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(m => !m.IsSpecialName).ToList();
                Assert.Equal(7, calls.Count);
                foreach (var call in calls)
                {
                    var function = container.FunctionImports.Single(f => f.Name == call.Name);
                    // The method's parameter names are compared with their first letter
                    // capitalised, so districtId must match DistrictId, with the same type and in
                    // the same order.
                    Assert.Equal(call.GetParameters().Select(p => Describe(char.ToUpperInvariant(p.Name[0]) + p.Name.Substring(1), p.ParameterType)),
                        function.Parameters.Select(p => Describe(p.Name, ((PrimitiveType)p.TypeUsage.EdmType).ClrEquivalentType)));
                    // The import must return a collection of a complex type that maps to the
                    // method's ObjectResult<T> argument.
                    var result = (ComplexType)((CollectionType)function.ReturnParameter.TypeUsage.EdmType).TypeUsage.EdmType;
                    var clrResult = call.ReturnType.GetGenericArguments()[0];
                    Assert.Equal(clrResult, ((ObjectItemCollection)context.MetadataWorkspace.GetItemCollection(DataSpace.OSpace))
                        .GetClrType(context.MetadataWorkspace.GetObjectSpaceType(result)));
                    // Properties are compared in order as name:Type, with "?" marking nullable
                    // ones. For a class, that means reference types and Nullable value types; for
                    // the model, the Nullable facet. For example, string Name gives Name:String?
                    // on both sides.
                    Assert.Equal(clrResult.GetProperties().Select(p => Describe(p.Name, p.PropertyType) + (p.PropertyType.IsValueType && Nullable.GetUnderlyingType(p.PropertyType) == null ? "" : "?")),
                        result.Properties.Select(p => Describe(p.Name, ((PrimitiveType)p.TypeUsage.EdmType).ClrEquivalentType) + (p.Nullable ? "?" : "")));
                }
            }
        }

        [Fact]
        public void ManyToManyNavigationQueriesItsJoinTable()
        {
            using (var context = Open())
            {
                // This Entity SQL walks the Grades navigation, so its SQL must pass through the
                // SchoolCourseGrades join table.
                var query = context.CreateQuery<DbDataRecord>("SELECT g.Name FROM jalbeLiaTexasEntities.SchoolCourses AS s CROSS APPLY s.Grades AS g");
                Assert.Contains("[dbo].[SchoolCourseGrades]", query.ToTraceString());
            }
        }
    }
}
