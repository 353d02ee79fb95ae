/*
 * Entity linking a quiz answer to its question and to an endorsement; virtual navigations permit
 * proxy lazy loading.
 */
namespace jalbeLia.Data
{
    public class QuizQuestionAnswer
    {
        public int QuizQuestionAnswerId { get; set; }
        public int QuizQuestionId { get; set; }
        public string Answer { get; set; }
        public int EndorsementId { get; set; }

        public virtual QuizQuestion QuizQuestion { get; set; }
        public virtual Endorsement Endorsement { get; set; }
    }
}
