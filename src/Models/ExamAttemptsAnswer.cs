/*
 * Answer entity for exam attempts, keyed by its integer Id property.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class ExamAttemptsAnswer
    {
        public int Id { get; set; }
    }
}
