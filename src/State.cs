/*
 * State entity with a name and prefix, owning collections of content categories, districts and
 * graduation plans.
 */
using System.Collections.Generic;

namespace jalbeLia.Data
{
    public class State
    {
        /// <summary>
        /// Starts each collection as an empty HashSet, so a new State can take children without
        /// null checks.
        /// </summary>
        public State()
        {
            this.CoreContentCategories = new HashSet<CoreContentCategory>();
            this.Districts = new HashSet<District>();
            this.GraduationPlans = new HashSet<GraduationPlan>();
        }

        public int StateId { get; set; }
        public string Name { get; set; }
        public string Prefix { get; set; }

        public virtual ICollection<CoreContentCategory> CoreContentCategories { get; set; }
        public virtual ICollection<District> Districts { get; set; }
        public virtual ICollection<GraduationPlan> GraduationPlans { get; set; }
    }
}
