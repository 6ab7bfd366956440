/*
 * Institute entity with an optional subscription: nullable SubscriptionId and its Subscription
 * navigation.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class Institutes
    {
        public int Id { get; set; }
        public int? SubscriptionId { get; set; }

        public virtual Subscriptions Subscription { get; set; }
    }
}
