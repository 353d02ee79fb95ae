/*
 * Sets the order and visibility of school-course fields for scaffolded pages. Course, schools,
 * grades and content categories come first. The prerequisite and concurrent fields keep Order
 * values 5–9 but are hidden. Credit value, career clusters and endorsements are shown after them.
 */
namespace jalbeLia.Data {
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class SchoolCourseMetaData {

        [Display(Order = 1)]
        public virtual Course Course { get; set; }

        [Display(Order = 2)]
        public virtual ICollection<School> Schools { get; set; }

        [Display(Order = 3)]
        public virtual ICollection<Grade> Grades { get; set; }

        [Display(Order = 4)]
        public virtual ICollection<CoreContentCategory> ContentCategories { get; set; }

        /// <summary>
        /// Hidden fields still keep their Order, so unhiding one puts it back between content
        /// categories and credit value.
        /// </summary>
        [ScaffoldColumn(false), Display(Order = 5)]
        public virtual ICollection<CoreContentCategory> PrereqContentCategories { get; set; }

        [ScaffoldColumn(false), Display(Order = 6)]
        public virtual ICollection<Course> Prereqs { get; set; }

        /// <summary>
        /// Both prerequisite settings are nullable, so an unset value is kept apart from false or
        /// zero.
        /// </summary>
        [ScaffoldColumn(false), Display(Order = 7)]
        public bool? PrereqRecommended { get; set; }

        [ScaffoldColumn(false), Display(Order = 8)]
        public int? PrereqMinimumCourses { get; set; }

        [ScaffoldColumn(false), Display(Order = 9)]
        public virtual ICollection<Course> Concurrents { get; set; }

        /// <summary>
        /// The N2 format always shows two decimals with group separators. For example, 1234.5
        /// becomes 1,234.50 under en-US culture.
        /// </summary>
        [DisplayFormat(DataFormatString = "{0:N2}"), Display(Order = 10)]
        public decimal? CreditValue { get; set; }

        [Display(Order = 11)]
        public virtual ICollection<CareerCluster> CareerClusters { get; set; }

        [Display(Order = 12)]
        public virtual ICollection<Endorsement> Endorsements { get; set; }
    }
}
