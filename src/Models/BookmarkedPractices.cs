/*
 * Practice bookmark record whose required UserId links it to one user.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class BookmarkedPractices
    {
        public int Id { get; set; }
        public int UserId { get; set; }

        public virtual Users User { get; set; }
    }
}
