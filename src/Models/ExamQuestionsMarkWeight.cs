/*
 * Mark weight entity with an integer Id as its only declared property.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class ExamQuestionsMarkWeight
    {
        public int Id { get; set; }
    }
}
