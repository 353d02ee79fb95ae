/*
 * Holds one course row tied to a graduation requirement, which is returned as text rather than an
 * id.
 */
namespace jalbeLia.Data
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
using System.ComponentModel.DataAnnotations;
    
    public partial class GetEndorsementGraduationRequirements_Result
    {
    
        /// <summary>
        /// This property holds a nullable int, not a category entity.
        /// </summary>
        public Nullable<int> CoreContentCategory { get; set; }

        public int CourseId { get; set; }

        public string Name { get; set; }

        public Nullable<bool> IsAdvanced { get; set; }

        public string Description { get; set; }

        public string GraduationRequirement { get; set; }
    }

}
