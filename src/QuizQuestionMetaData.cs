/*
 * Configures how a quiz question's image bytes are shown.
 */
namespace jalbeLia.Data {
    using System.ComponentModel.DataAnnotations;
    using Microsoft.Web.DynamicData.Handlers;
    
    public class QuizQuestionMetaData {
        /// <summary>
        /// UIHint picks the Image field template, and ScaffoldColumn(true) keeps the column shown.
        /// </summary>
        [ImageFormat(100, 100), UIHint("Image"), ScaffoldColumn(true), Display(Name = "Image")]
        public byte[] QuestionImage { get; set; }
    }
}
