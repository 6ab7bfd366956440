/*
 * Exam attempt entity identified by an integer Id key, nothing else declared.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class ExamAttempts
    {
        public int Id { get; set; }
    }
}
