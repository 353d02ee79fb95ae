/*
 * A course with its name, optional advanced flag and description, linked to other courses,
 * district offerings, endorsement option courses and graduation requirements; the constructor
 * starts every collection empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations; 

namespace jalbeLia.Data
{
    [MetadataType(typeof(CourseMetaData))]
    public partial class Course
    {
        public Course()
        {
            this.ChildCourses = new HashSet<Course>();
            this.ParentCourses = new HashSet<Course>();
            this.EndorsementOptionCourses = new HashSet<EndorsementOptionCourse>();
            this.DistrictCourses = new HashSet<DistrictCourse>();
            this.EndorsementGraduationRequirements = new HashSet<EndorsementGraduationRequirement>();
        }
    
        public int CourseId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Nullable, so a course can be marked advanced, not advanced, or left unset.
        /// </summary>
        public bool? IsAdvanced { get; set; }
        public string Description { get; set; }
    
        /// <summary>
        /// ChildCourses and ParentCourses both hold Course, so courses can be linked to each other
        /// in either direction.
        /// </summary>
        public virtual ICollection<Course> ChildCourses { get; set; }
        public virtual ICollection<Course> ParentCourses { get; set; }
        public virtual ICollection<EndorsementOptionCourse> EndorsementOptionCourses { get; set; }
        public virtual ICollection<DistrictCourse> DistrictCourses { get; set; }
        public virtual ICollection<EndorsementGraduationRequirement> EndorsementGraduationRequirements { get; set; }
    }
}
