/*
 * Holds one row of the GetChildCourses result, with the same scalar fields as Course.
 */
namespace jalbeLia.Data
{
    using System;
    
    public partial class GetChildCourses_Result
    {
        public int CourseId { get; set; }
        public string Name { get; set; }
        public Nullable<bool> IsAdvanced { get; set; }
        public string Description { get; set; }
    }
}
