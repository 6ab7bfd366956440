/*
 * Request shapes for adding and editing a role; both carry the same four fields, with no id and no
 * validation attributes.
 */
namespace OnlineAssessment.Domain.ViewModels
{
    public class RoleAddModel
    {
        public string Code { get; set; }
        public short AccessLevel { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }

    public class RoleEditModel
    {
        public string Code { get; set; }
        public short AccessLevel { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
