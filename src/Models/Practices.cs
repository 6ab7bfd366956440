/*
 * Practice entity recording optional creator and updater users through nullable CreatedBy and
 * UpdatedBy keys.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class Practices
    {
        public int Id { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }

        public virtual Users CreatedByNavigation { get; set; }
        public virtual Users UpdatedByNavigation { get; set; }
    }
}
