/*
 * Module entity with a single integer Id property serving as key.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class Modules
    {
        public int Id { get; set; }
    }
}
