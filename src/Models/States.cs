/*
 * State entity exposing only an integer Id, the key by convention.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class States
    {
        public int Id { get; set; }
    }
}
