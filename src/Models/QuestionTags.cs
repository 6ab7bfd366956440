/*
 * Link row pairing a plain QuestionId with a tag, reached through TagId and Tag.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class QuestionTags
    {
        public int Id { get; set; }
        public int QuestionId { get; set; }
        public int TagId { get; set; }

        public virtual Tags Tag { get; set; }
    }
}
