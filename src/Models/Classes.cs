/*
 * Class entity with an integer Id; user groups reference it as Class.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class Classes
    {
        public int Id { get; set; }
    }
}
