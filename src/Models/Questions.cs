/*
 * Question entity whose non-nullable AuthorId ties it to its author user.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class Questions
    {
        public int Id { get; set; }
        public int AuthorId { get; set; }

        public virtual Users Author { get; set; }
    }
}
