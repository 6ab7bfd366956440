/*
 * A role record: code, name, description, a short access level and a nullable active flag.
 */
namespace OnlineAssessment.Domain.ViewModels
{
    public class Role
    {
        public int Id { get; set; }
        public string? Code { get; set; }
        public short AccessLevel { get; set; }
        public string? Name { get; set; }
        public string? Description { get; set; }
        public bool? IsActive { get; set; }
    }
}
