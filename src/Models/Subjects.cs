/*
 * Subject entity with a lone integer Id property used as key.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class Subjects
    {
        public int Id { get; set; }
    }
}
