/*
 * Category entity exposing only an integer Id, its key by EF convention.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class Categories
    {
        public int Id { get; set; }
    }
}
