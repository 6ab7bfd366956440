/*
 * Role entity keyed by Id; several users can share one role instance.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class Roles
    {
        public int Id { get; set; }
    }
}
