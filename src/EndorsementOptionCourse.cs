/*
 * Places one course under one option rule, with an IsRequired flag for that course within the
 * rule.
 */
namespace jalbeLia.Data
{
    public partial class EndorsementOptionCourse
    {
        public int CourseId { get; set; }
        public int EndorsementOptionRulesId { get; set; }
        public bool IsRequired { get; set; }
    
        public virtual Course Course { get; set; }
        public virtual EndorsementOptionRule EndorsementOptionRule { get; set; }
    }
}
