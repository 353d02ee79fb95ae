/*
 * A rule within an endorsement option, listing its courses through EndorsementOptionCourse rows
 * and the school courses tied to it; the constructor starts both collections empty.
 */
namespace jalbeLia.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class EndorsementOptionRule
    {
        public EndorsementOptionRule()
        {
            this.EndorsementOptionCourses = new HashSet<EndorsementOptionCourse>();
            this.SchoolCourses = new HashSet<SchoolCourse>();
        }
    
        public int EndorsementOptionRulesId { get; set; }
        public int EndorsementOptionId { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Nullable, so a rule can leave its minimum course count unset.
        /// </summary>
        public Nullable<int> MinimumRequiredCourses { get; set; }
    
        public virtual ICollection<EndorsementOptionCourse> EndorsementOptionCourses { get; set; }
        public virtual EndorsementOption EndorsementOption { get; set; }
        public virtual ICollection<SchoolCourse> SchoolCourses { get; set; }
    }
}
