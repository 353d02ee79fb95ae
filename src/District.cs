/*
 * A school district in one state, holding its schools and the courses it offers through
 * DistrictCourse rows; both collections start empty so they can be filled directly.
 */
namespace jalbeLia.Data
{
    using System.Collections.Generic;
    
    public partial class District
    {
        public District()
        {
            this.Schools = new HashSet<School>();
            this.DistrictCourses = new HashSet<DistrictCourse>();
        }
    
        public int DistrictId { get; set; }
        public string Name { get; set; }
        public int StateId { get; set; }
    
        public virtual State State { get; set; }
        public virtual ICollection<School> Schools { get; set; }
        public virtual ICollection<DistrictCourse> DistrictCourses { get; set; }
    }
}
