/*
 * Writes the model of jalbeLiaTexasEntities for EF 5 (csdl, ssdl, msl) with EF 6's code-first
 * builder, from the entity classes and from the DbSets and function calls of Entities.Context.cs,
 * and the SQL Server script of its tables. Usage: ModelGen <Entities.Context.cs> <output folder>
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

// The _Result classes name EF 5's namespaces, which .NET 10 does not have.
namespace System.Data.Objects.DataClasses { }

namespace jalbeLia.Data.ModelGen
{
    /// <summary>
    /// The order of steps matters: the model is built, its EDMX is split into three schemas, the
    /// container is renamed, the imports are appended, and then the files and the script are
    /// written.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Maps the type keywords used in typeof(...) within ObjectParameter calls. Any other
        /// keyword makes the lookup throw KeyNotFoundException.
        /// </summary>
        static readonly Dictionary<string, Type> Keywords = new Dictionary<string, Type>
            { { "int", typeof(int) }, { "string", typeof(string) }, { "bool", typeof(bool) } };
        /// <summary>
        /// Index 0 is the conceptual type name and index 1 the SQL Server type used by the store
        /// function. A result property of any other type throws.
        /// </summary>
        static readonly Dictionary<Type, string[]> Types = new Dictionary<Type, string[]>
            { { typeof(int), new[] { "Int32", "int" } }, { typeof(string), new[] { "String", "nvarchar(max)" } },
              { typeof(bool), new[] { "Boolean", "bit" } } };

        static void Main(string[] args)
        {
            string context = File.ReadAllText(args[0]), output = args[1];
            // Entity and _Result classes are found by name in Course's namespace and assembly.
            // Passing true makes an unknown name throw instead of returning null.
            Func<string, Type> namedClass = name => typeof(Course).Assembly.GetType(typeof(Course).Namespace + "." + name, true);
            var builder = new DbModelBuilder();
            // With both conventions removed, no relationship in the model or in the SQL script
            // deletes dependents along with their principal.
            builder.Conventions.Remove<OneToManyCascadeDeleteConvention>();
            builder.Conventions.Remove<ManyToManyCascadeDeleteConvention>();
            // Every DbSet<T> in the source registers T as an entity type.
            foreach (Match set in Regex.Matches(context, @"DbSet<(\w+)>"))
                builder.RegisterEntityType(namedClass(set.Groups[1].Value));
            // EndorsementOptionRulesId is not the class name plus Id, so convention would not
            // choose it as the key. The composite keys list their columns in key order.
            builder.Entity<EndorsementOptionRule>().HasKey(r => r.EndorsementOptionRulesId);
            builder.Entity<DistrictCourse>().HasKey(d => new { d.DistrictId, d.CourseId });
            builder.Entity<EndorsementOptionCourse>().HasKey(c => new { c.CourseId, c.EndorsementOptionRulesId });
            // Tying Cours to CourseId makes that key column the foreign key too, instead of
            // convention adding a separate column.
            builder.Entity<EndorsementGraduationRequirement>().HasKey(r => new { r.EndorsementId, r.CourseId, r.CoreContentCategoryId })
                .HasRequired(r => r.Cours).WithMany(c => c.EndorsementGraduationRequirements).HasForeignKey(r => r.CourseId);
            // Course links to itself, with ParentCourseId and ChildCourseId as the two columns of
            // CourseChildCourses.
            builder.Entity<Course>().HasMany(c => c.ChildCourses).WithMany(c => c.ParentCourses)
                .Map(m => m.ToTable("CourseChildCourses").MapLeftKey("ParentCourseId").MapRightKey("ChildCourseId"));
            var schoolCourse = builder.Entity<SchoolCourse>();
            // WithMany() with no argument leaves Course without a collection back to its school
            // courses.
            schoolCourse.HasRequired(s => s.Course).WithMany().HasForeignKey(s => s.CourseId);
            // Each collection is a one-way many-to-many with its own join table; the column names
            // are left to convention.
            schoolCourse.HasMany(s => s.Grades).WithMany().Map(m => m.ToTable("SchoolCourseGrades"));
            schoolCourse.HasMany(s => s.Concurrents).WithMany().Map(m => m.ToTable("SchoolCourseConcurrents"));
            schoolCourse.HasMany(s => s.Prereqs).WithMany().Map(m => m.ToTable("SchoolCoursePrereqs"));
            schoolCourse.HasMany(s => s.ContentCategories).WithMany().Map(m => m.ToTable("SchoolCourseContentCategories"));
            schoolCourse.HasMany(s => s.PrereqContentCategories).WithMany().Map(m => m.ToTable("SchoolCoursePrereqContentCategories"));
            // The SQL Server manifest token 2008 goes into the ssdl and decides the store types.
            var model = builder.Build(new DbProviderInfo("System.Data.SqlClient", "2008"));

            var edmx = new System.Text.StringBuilder();
            using (var writer = System.Xml.XmlWriter.Create(edmx))
                EdmxWriter.WriteEdmx(model, writer);
            var root = XDocument.Parse(edmx.ToString()).Root;
            // Finds the one element with this local name in the EDMX namespace, such as
            // ConceptualModels, and returns its only child, which is the schema.
            Func<string, XElement> part = name => root.Descendants(root.Name.Namespace + name).Single().Elements().Single();
            XElement csdl = part("ConceptualModels"), ssdl = part("StorageModels"), msl = part("Mappings");
            // EF 5 does not know EF 6's own annotations.
            foreach (var schema in new[] { csdl, ssdl, msl })
                schema.DescendantsAndSelf().Attributes().Where(a => a.Value.Contains("customannotation") || a.Name.NamespaceName.Contains("customannotation")).Remove();
            // Added elements have to be in their schema's own namespace, or they would not be read
            // as part of it.
            XNamespace c = csdl.Name.Namespace, s = ssdl.Name.Namespace, m = msl.Name.Namespace;
            var container = csdl.Element(c + "EntityContainer");
            var mapping = msl.Element(m + "EntityContainerMapping");
            // The container is renamed in both the csdl and the msl, so the mapping still points
            // at it under the context's name.
            container.SetAttributeValue("Name", "jalbeLiaTexasEntities");
            mapping.SetAttributeValue("CdmEntityContainer", "jalbeLiaTexasEntities");

            // One function import a call of the context: the parameters it passes, its _Result class's shape.
            foreach (var call in Regex.Split(context, @"public virtual ObjectResult<").Skip(1))
            {
                // Each split piece starts at one call. Group 1 is the result class and group 2 the
                // function name; for example, ExecuteFunction<Foo_Result>("GetFoo" gives
                // Foo_Result and GetFoo.
                var function = Regex.Match(call, @"ExecuteFunction<(\w+)>\(""(\w+)""");
                string name = function.Groups[2].Value, result = function.Groups[1].Value;
                // Every ObjectParameter("name", typeof(int)) becomes a parameter with its EDM and
                // SQL type pair, in the order it appears in the source.
                var parameters = Regex.Matches(call, @"new ObjectParameter\(""(\w+)"", typeof\((\w+)\)\)").Cast<Match>()
                    .Select(p => new { Name = p.Groups[1].Value, Type = Types[Keywords[p.Groups[2].Value]] }).ToList();
                // The _Result class's properties form the complex type. Nullable is true for
                // reference types and Nullable<T>, so string and int? allow null and int does not.
                csdl.Add(new XElement(c + "ComplexType", new XAttribute("Name", result),
                    namedClass(result).GetProperties().Select(p => new XElement(c + "Property",
                        new XAttribute("Name", p.Name), new XAttribute("Type", Types[Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType][0]),
                        new XAttribute("Nullable", !p.PropertyType.IsValueType || Nullable.GetUnderlyingType(p.PropertyType) != null)))));
                // The import returns a collection of the complex type, qualified by the csdl
                // namespace, and takes input-only parameters typed with EDM names.
                container.Add(new XElement(c + "FunctionImport", new XAttribute("Name", name),
                    new XAttribute("ReturnType", "Collection(" + csdl.Attribute("Namespace").Value + "." + result + ")"),
                    parameters.Select(p => new XElement(c + "Parameter", new XAttribute("Name", p.Name), new XAttribute("Mode", "In"), new XAttribute("Type", p.Type[0])))));
                // The store function goes ahead of the ssdl's EntityContainer as a non-composable
                // dbo function whose parameters have SQL Server types.
                ssdl.Element(s + "EntityContainer").AddBeforeSelf(new XElement(s + "Function", new XAttribute("Name", name),
                    new XAttribute("Aggregate", false), new XAttribute("BuiltIn", false), new XAttribute("NiladicFunction", false),
                    new XAttribute("IsComposable", false), new XAttribute("ParameterTypeSemantics", "AllowImplicitConversion"), new XAttribute("Schema", "dbo"),
                    parameters.Select(p => new XElement(s + "Parameter", new XAttribute("Name", p.Name), new XAttribute("Type", p.Type[1]), new XAttribute("Mode", "In")))));
                // The mapping links the import to the store function by the name qualified with
                // the ssdl namespace.
                mapping.Add(new XElement(m + "FunctionImportMapping", new XAttribute("FunctionImportName", name),
                    new XAttribute("FunctionName", ssdl.Attribute("Namespace").Value + "." + name)));
            }

            // CreateDirectory does nothing if the folder already exists, and each save overwrites
            // its file.
            Directory.CreateDirectory(output);
            csdl.Save(Path.Combine(output, "jalbeLiaTexas.csdl"));
            ssdl.Save(Path.Combine(output, "jalbeLiaTexas.ssdl"));
            msl.Save(Path.Combine(output, "jalbeLiaTexas.msl"));
            // The compiled model is opened on a SqlConnection that has no connection string, only
            // to produce the table creation script.
            using (var tables = model.Compile().CreateObjectContext<System.Data.Entity.Core.Objects.ObjectContext>(new SqlConnection()))
                File.WriteAllText(Path.Combine(output, "jalbeLiaTexas.sql"), tables.CreateDatabaseScript());
        }
    }
}
