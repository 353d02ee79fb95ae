/*
 * Entity Framework context that maps the program's tables as entity sets and wraps database
 * functions as typed methods. Its model is not built in code: model building is refused, so the
 * mapping must come from the metadata named by the configured connection string. Each wrapper
 * turns its arguments into named ObjectParameters, using a typed null when an argument has no
 * value. It then runs the function through the underlying ObjectContext and hands back the result
 * rows.
 */
namespace jalbeLia.Data
{
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Objects;
using System.Data.Objects.DataClasses;


/// <summary>
/// Single entry point for both set-based queries and function calls; one instance holds one
/// connection and change tracker.
/// </summary>
public class jalbeLiaTexasEntities : DbContext
{
    /// <summary>
    /// The "name=" prefix makes Entity Framework look up a connection string of that name in
    /// configuration and throw if it is absent, instead of treating the text as a database name.
    /// </summary>
    public jalbeLiaTexasEntities()
        : base("name=jalbeLiaTexasEntities")
    {

    }

    /// <summary>
    /// Only invoked when Entity Framework tries to build the model from classes.
    /// </summary>
    protected override void OnModelCreating(System.Data.Entity.DbModelBuilder modelBuilder)
    {
        // Throwing here stops a silent code-first model from replacing the mapping supplied
        // through the connection string.
        throw new UnintentionalCodeFirstException();
    }

    /// <summary>
    /// Public setters let Entity Framework assign these sets when the context is constructed.
    /// </summary>
    public DbSet<CoreContentCategory> CoreContentCategories { get; set; }
    public DbSet<Course> Courses { get; set; }
    public DbSet<Grade> Grades { get; set; }
    public DbSet<SchoolCourse> SchoolCourses { get; set; }
    public DbSet<School> Schools { get; set; }
    public DbSet<State> States { get; set; }
    public DbSet<CareerCluster> CareerClusters { get; set; }
    public DbSet<District> Districts { get; set; }
    public DbSet<GraduationPlan> GraduationPlans { get; set; }
    public DbSet<EndorsementOptionCourse> EndorsementOptionCourses { get; set; }
    public DbSet<EndorsementOptionRule> EndorsementOptionRules { get; set; }
    public DbSet<EndorsementOption> EndorsementOptions { get; set; }
    public DbSet<QuizQuestionAnswer> QuizQuestionAnswers { get; set; }
    public DbSet<QuizQuestion> QuizQuestions { get; set; }
    public DbSet<DistrictCourse> DistrictCourses { get; set; }
    public DbSet<EndorsementGraduationRequirement> EndorsementGraduationRequirements { get; set; }
    public DbSet<Endorsement> Endorsements { get; set; }
    public DbSet<UserClick> UserClicks { get; set; }

    /// <summary>
    /// Returns the rows of the GetGradRequirementsForWizard function for one school; the
    /// ObjectResult can be enumerated only once.
    /// </summary>
    public virtual ObjectResult<GetGradRequirementsForWizard_Result> GetGradRequirementsForWizard(Nullable<int> schoolId)
    {
        // A null schoolId still sends the parameter, typed as int with no value. For example, 12
        // becomes SchoolId = 12, and null becomes a null int.
        var schoolIdParameter = schoolId.HasValue ?
            new ObjectParameter("SchoolId", schoolId) :
            new ObjectParameter("SchoolId", typeof(int));

        // DbContext does not expose ExecuteFunction, so the cast reaches the wrapped
        // ObjectContext; the name must match the function import exactly.
        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetGradRequirementsForWizard_Result>("GetGradRequirementsForWizard", schoolIdParameter);
    }

    /// <summary>
    /// Five optional filters are passed through unchanged, and any filtering happens inside the
    /// database function.
    /// </summary>
    public virtual ObjectResult<GetCoursesForScheduleWizard_Result> GetCoursesForScheduleWizard(Nullable<int> schoolId, Nullable<int> coreContentCategoryId, string grades, Nullable<bool> excludePrereqs, Nullable<bool> onlyAdvancedCourses)
    {
        var schoolIdParameter = schoolId.HasValue ?
            new ObjectParameter("SchoolId", schoolId) :
            new ObjectParameter("SchoolId", typeof(int));

        var coreContentCategoryIdParameter = coreContentCategoryId.HasValue ?
            new ObjectParameter("CoreContentCategoryId", coreContentCategoryId) :
            new ObjectParameter("CoreContentCategoryId", typeof(int));

        // A string is not a Nullable, so a reference check is used; an empty string is sent as a
        // value, and only null becomes a typed null.
        var gradesParameter = grades != null ?
            new ObjectParameter("Grades", grades) :
            new ObjectParameter("Grades", typeof(string));

        // Same typed-null pattern for booleans, so an unset flag reaches the function as null
        // rather than false.
        var excludePrereqsParameter = excludePrereqs.HasValue ?
            new ObjectParameter("ExcludePrereqs", excludePrereqs) :
            new ObjectParameter("ExcludePrereqs", typeof(bool));

        var onlyAdvancedCoursesParameter = onlyAdvancedCourses.HasValue ?
            new ObjectParameter("OnlyAdvancedCourses", onlyAdvancedCourses) :
            new ObjectParameter("OnlyAdvancedCourses", typeof(bool));

        // Every parameter is supplied on every call, set or not, in the order the wrapper declares
        // them.
        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetCoursesForScheduleWizard_Result>("GetCoursesForScheduleWizard", schoolIdParameter, coreContentCategoryIdParameter, gradesParameter, excludePrereqsParameter, onlyAdvancedCoursesParameter);
    }

    /// <summary>
    /// Rows from GetContentCourses, filtered by school and core content category.
    /// </summary>
    public virtual ObjectResult<GetContentCourses_Result> GetContentCourses(Nullable<int> schoolId, Nullable<int> coreContentCategoryId)
    {
        var schoolIdParameter = schoolId.HasValue ?
            new ObjectParameter("SchoolId", schoolId) :
            new ObjectParameter("SchoolId", typeof(int));

        var coreContentCategoryIdParameter = coreContentCategoryId.HasValue ?
            new ObjectParameter("CoreContentCategoryId", coreContentCategoryId) :
            new ObjectParameter("CoreContentCategoryId", typeof(int));

        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetContentCourses_Result>("GetContentCourses", schoolIdParameter, coreContentCategoryIdParameter);
    }

    /// <summary>
    /// Rows from GetCourses for one school, or with a null school id when none is given.
    /// </summary>
    public virtual ObjectResult<GetCourses_Result> GetCourses(Nullable<int> schoolId)
    {
        var schoolIdParameter = schoolId.HasValue ?
            new ObjectParameter("SchoolId", schoolId) :
            new ObjectParameter("SchoolId", typeof(int));

        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetCourses_Result>("GetCourses", schoolIdParameter);
    }

    /// <summary>
    /// Rows from GetChildCourses for a parent course within a school.
    /// </summary>
    public virtual ObjectResult<GetChildCourses_Result> GetChildCourses(Nullable<int> schoolId, Nullable<int> parentCourseId)
    {
        var schoolIdParameter = schoolId.HasValue ?
            new ObjectParameter("SchoolId", schoolId) :
            new ObjectParameter("SchoolId", typeof(int));

        var parentCourseIdParameter = parentCourseId.HasValue ?
            new ObjectParameter("ParentCourseId", parentCourseId) :
            new ObjectParameter("ParentCourseId", typeof(int));

        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetChildCourses_Result>("GetChildCourses", schoolIdParameter, parentCourseIdParameter);
    }

    /// <summary>
    /// Rows from GetSchoolCourses narrowed by endorsement and endorsement option.
    /// </summary>
    public virtual ObjectResult<GetSchoolCourses_Result> GetSchoolCourses(Nullable<int> schoolId, Nullable<int> endorsementId, Nullable<int> endorsementOptionId)
    {
        var schoolIdParameter = schoolId.HasValue ?
            new ObjectParameter("SchoolId", schoolId) :
            new ObjectParameter("SchoolId", typeof(int));

        var endorsementIdParameter = endorsementId.HasValue ?
            new ObjectParameter("EndorsementId", endorsementId) :
            new ObjectParameter("EndorsementId", typeof(int));

        var endorsementOptionIdParameter = endorsementOptionId.HasValue ?
            new ObjectParameter("EndorsementOptionId", endorsementOptionId) :
            new ObjectParameter("EndorsementOptionId", typeof(int));

        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetSchoolCourses_Result>("GetSchoolCourses", schoolIdParameter, endorsementIdParameter, endorsementOptionIdParameter);
    }

    /// <summary>
    /// Rows from GetEndorsementGraduationRequirements for an endorsement, district and category.
    /// </summary>
    public virtual ObjectResult<GetEndorsementGraduationRequirements_Result> GetEndorsementGraduationRequirements(Nullable<int> endorsementId, Nullable<int> districtId, Nullable<int> coreContentCategory)
    {
        var endorsementIdParameter = endorsementId.HasValue ?
            new ObjectParameter("EndorsementId", endorsementId) :
            new ObjectParameter("EndorsementId", typeof(int));

        var districtIdParameter = districtId.HasValue ?
            new ObjectParameter("DistrictId", districtId) :
            new ObjectParameter("DistrictId", typeof(int));

        // This parameter is named CoreContentCategory, without the Id suffix the other wrappers
        // use; the name is passed verbatim.
        var coreContentCategoryParameter = coreContentCategory.HasValue ?
            new ObjectParameter("CoreContentCategory", coreContentCategory) :
            new ObjectParameter("CoreContentCategory", typeof(int));

        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetEndorsementGraduationRequirements_Result>("GetEndorsementGraduationRequirements", endorsementIdParameter, districtIdParameter, coreContentCategoryParameter);
    }

}

}
