/*
 * Exam type entity, keyed by an integer Id by EF convention.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class ExamTypes
    {
        public int Id { get; set; }
    }
}
