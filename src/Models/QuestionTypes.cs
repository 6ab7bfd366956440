/*
 * Question type entity, keyed by an integer Id under EF convention.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class QuestionTypes
    {
        public int Id { get; set; }
    }
}
