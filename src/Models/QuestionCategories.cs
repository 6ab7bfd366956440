/*
 * Question-category entity carrying just an integer Id key property.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class QuestionCategories
    {
        public int Id { get; set; }
    }
}
