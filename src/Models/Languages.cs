/*
 * Language entity keyed by Id; a user may reference one as Language.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class Languages
    {
        public int Id { get; set; }
    }
}
