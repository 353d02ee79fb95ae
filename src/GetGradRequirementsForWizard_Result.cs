/*
 * Holds one course row for the graduation-requirements wizard. The category id and course id are
 * both required.
 */
namespace jalbeLia.Data
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
using System.ComponentModel.DataAnnotations;

    public partial class GetGradRequirementsForWizard_Result
    {

        /// <summary>
        /// This id is non-nullable here, unlike in GetCoursesForScheduleWizard_Result.
        /// </summary>
        public int CoreContentCategoryId { get; set; }

        public int CourseId { get; set; }

        public string Name { get; set; }

        public Nullable<bool> IsAdvanced { get; set; }
    }

}
