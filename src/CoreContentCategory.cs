/*
 * A named core content category belonging to one state through StateId, linked to the endorsement
 * graduation requirements that cite it; the constructor starts that collection empty.
 */
namespace jalbeLia.Data
{
    using System.Collections.Generic;
    
    public partial class CoreContentCategory
    {
        public CoreContentCategory()
        {
            this.EndorsementGraduationRequirements = new HashSet<EndorsementGraduationRequirement>();
        }
    
        public int CoreContentCategoryId { get; set; }
        public string Name { get; set; }
        public int StateId { get; set; }
    
        public virtual State State { get; set; }
        public virtual ICollection<EndorsementGraduationRequirement> EndorsementGraduationRequirements { get; set; }
    }
}
