/*
 * Entity for question option languages, keyed by an integer Id.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class QuestionOptionLanguages
    {
        public int Id { get; set; }
    }
}
