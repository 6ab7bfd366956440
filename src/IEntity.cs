/*
 * Declares an Id contract for entities keyed by a single integer.
 */
namespace OnlineAssessment.Domain
{
    public partial interface IEntity
    {
        int Id { get; set; }
    }
}
