/*
 * Links one question id to one subcategory id.
 */
namespace OnlineAssessment.Domain.ViewModels
{
    public class QuestionSubCategory
    {
        public int Id { get; set; }
        public int QuestionId { get; set; }
        public int SubCategoryId { get; set; }
    }
}
