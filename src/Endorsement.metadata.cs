/*
 * Sets the scaffolded field order for endorsement metadata: Name first, then options, graduation
 * plans and quiz answers.
 */
namespace jalbeLia.Data {
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class EndorsementMetaData {

        [Display(Order = 1)]
        public string Name { get; set; }

        /// <summary>
        /// ScaffoldColumn(false) hides this collection from generated pages, so it takes no Order
        /// value.
        /// </summary>
        [ScaffoldColumn(false)]
        public virtual ICollection<SchoolCourse> SchoolCourses { get; set; }

        [Display(Order = 2)]
        public virtual ICollection<EndorsementOption> EndorsementOptions { get; set; }

        [Display(Order = 3)]
        public virtual ICollection<GraduationPlan> GraduationPlans { get; set; }

        [Display(Order = 4)]
        public virtual ICollection<QuizQuestionAnswer> QuizQuestionAnswers { get; set; }
    }
}
