/*
 * Practice attempt answer entity, keyed by its integer Id property alone.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class PracticeAttemptAnswers
    {
        public int Id { get; set; }
    }
}
