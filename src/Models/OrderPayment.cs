/*
 * Payment row owned by one user through required UserId, with optional creator and updater users
 * linked by nullable CreatedBy and UpdatedBy.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class OrderPayment
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }

        public virtual Users CreatedByNavigation { get; set; }
        public virtual Users UpdatedByNavigation { get; set; }
        public virtual Users User { get; set; }
    }
}
