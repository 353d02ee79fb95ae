/*
 * Holds one course row: a required CourseId, name, description and an optional advanced flag.
 */
namespace jalbeLia.Data
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
using System.ComponentModel.DataAnnotations;

    public partial class GetCourses_Result
    {

        public int CourseId { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// This flag has three states, so null is a possible value apart from true and false.
        /// </summary>
        public Nullable<bool> IsAdvanced { get; set; }

        public string Description { get; set; }
    }

}
