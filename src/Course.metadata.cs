/*
 * Marks Name as both the display column and the sort column for this metadata type.
 */
namespace jalbeLia.Data {
    using System.ComponentModel.DataAnnotations;

    [DisplayColumn("Name", "Name")]
    public class CourseMetaData {

    }
}
