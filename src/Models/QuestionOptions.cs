/*
 * Question option entity whose only declared member is the Id key.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class QuestionOptions
    {
        public int Id { get; set; }
    }
}
