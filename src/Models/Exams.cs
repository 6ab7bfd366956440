/*
 * Exam entity whose required UserId is filled from the User navigation on save.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class Exams
    {
        public int Id { get; set; }
        public int UserId { get; set; }

        public virtual Users User { get; set; }
    }
}
