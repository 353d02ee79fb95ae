/*
 * A named career cluster with its school courses, a collection the constructor starts empty so
 * adding needs no null check.
 */
namespace jalbeLia.Data
{
    using System.Collections.Generic;

    public partial class CareerCluster
    {
        public CareerCluster()
        {
            this.SchoolCourses = new HashSet<SchoolCourse>();
        }
    
         public int CareerClusterId { get; set; }
         public string Name { get; set; }
    
         public virtual ICollection<SchoolCourse> SchoolCourses { get; set; }
    }
}
