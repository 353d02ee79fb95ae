/*
 * Hides the school-courses collection from scaffolded school pages and leaves other fields at
 * their defaults.
 */
namespace jalbeLia.Data
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public class SchoolMetaData
    {
        [ScaffoldColumn(false)]
        public virtual ICollection<SchoolCourse> SchoolCourses { get; set; }
    }

}
