/*
 * QuestionLanguges entity with one integer Id, the key by convention.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class QuestionLanguges
    {
        public int Id { get; set; }
    }
}
