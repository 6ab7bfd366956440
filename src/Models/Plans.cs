/*
 * Plan entity keyed by Id; subscriptions point to a plan through Plan.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class Plans
    {
        public int Id { get; set; }
    }
}
