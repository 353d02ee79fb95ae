/*
 * An endorsement with its name, icon path and description, linked to its graduation requirements,
 * options, quiz question answers, graduation plans and school courses; MetadataType attaches
 * EndorsementMetaData annotations.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace jalbeLia.Data
{
    [MetadataType(typeof(EndorsementMetaData))]
    public partial class Endorsement
    {
        /// <summary>
        /// Starts all five collections empty, so code can add to them on a new endorsement without
        /// null checks.
        /// </summary>
        public Endorsement()
        {
            this.EndorsementGraduationRequirements = new HashSet<EndorsementGraduationRequirement>();
            this.EndorsementOptions = new HashSet<EndorsementOption>();
            this.QuizQuestionAnswers = new HashSet<QuizQuestionAnswer>();
            this.GraduationPlans = new HashSet<GraduationPlan>();
            this.SchoolCourses = new HashSet<SchoolCourse>();
        }
    
        public int EndorsementId { get; set; }
        public string Name { get; set; }
        public string DnnInfoPageName { get; set; }
        public string IconImagePath { get; set; }
        public string Description { get; set; }
    
        /// <summary>
        /// The virtual navigation collections let Entity Framework load related rows on demand when
        /// proxies are enabled.
        /// </summary>
        public virtual ICollection<EndorsementGraduationRequirement> EndorsementGraduationRequirements { get; set; }
        public virtual ICollection<EndorsementOption> EndorsementOptions { get; set; }
        public virtual ICollection<QuizQuestionAnswer> QuizQuestionAnswers { get; set; }
        public virtual ICollection<GraduationPlan> GraduationPlans { get; set; }
        public virtual ICollection<SchoolCourse> SchoolCourses { get; set; }
    }
}
