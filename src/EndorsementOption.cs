/*
 * One option within an endorsement, found through EndorsementId, with texts for display and
 * student selection and its own set of rules, started empty by the constructor.
 */
namespace jalbeLia.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class EndorsementOption
    {
        public EndorsementOption()
        {
            this.EndorsementOptionRules = new HashSet<EndorsementOptionRule>();
        }
    
        public int EndorsementId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int EndorsementOptionId { get; set; }
        public string ShortDescription { get; set; }
        public string StudentSelectionMessage { get; set; }
        /// <summary>
        /// Nullable, so aggregate can be true, false or unset.
        /// </summary>
        public Nullable<bool> IsAggregate { get; set; }
    
        public virtual ICollection<EndorsementOptionRule> EndorsementOptionRules { get; set; }
        public virtual Endorsement Endorsement { get; set; }
    }
}
