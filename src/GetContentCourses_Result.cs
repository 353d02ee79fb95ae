/*
 * Holds one row from a content-courses query: course id, name, category id, description and an
 * optional child course id.
 */
namespace jalbeLia.Data
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
using System.ComponentModel.DataAnnotations;

    public partial class GetContentCourses_Result
    {

        public int CourseId { get; set; }

        public string Name { get; set; }

        public int corecontentcategoryid { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// This is nullable, so rows can carry no value here.
        /// </summary>
        public Nullable<int> ChildCourseCourseId { get; set; }
    }

}
