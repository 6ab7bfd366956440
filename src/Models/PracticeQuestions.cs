/*
 * Practice question entity declaring only its integer Id key property.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class PracticeQuestions
    {
        public int Id { get; set; }
    }
}
