/*
 * Joins one question id to one tag id; Id may be null.
 */
namespace OnlineAssessment.Domain.ViewModels
{
    public class QuestionTag
    {
        public int? Id { get; set; }
        public int QuestionId { get; set; }
        public int TagId { get; set; }
    }
}
