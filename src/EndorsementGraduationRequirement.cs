/*
 * Ties an endorsement, a course and a core content category together by their ids; Cours is the
 * navigation to the course named by CourseId.
 */
namespace jalbeLia.Data
{
    public partial class EndorsementGraduationRequirement
    {
        public int EndorsementId { get; set; }
        public int CourseId { get; set; }
        public int CoreContentCategoryId { get; set; }
    
        public virtual CoreContentCategory CoreContentCategory { get; set; }
        public virtual Course Cours { get; set; }
        public virtual Endorsement Endorsement { get; set; }
    }
}
