/*
 * Pairs one district with one course and gives that pairing its own description.
 */
namespace jalbeLia.Data
{
    public partial class DistrictCourse
    {
        public int DistrictId { get; set; }
        public int CourseId { get; set; }
        public string Description { get; set; }
    
        public virtual Course Course { get; set; }
        public virtual District District { get; set; }
    }
}
