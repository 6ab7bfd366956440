/*
 * Module-role entity whose only declared property is the integer Id key.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class ModuleRoles
    {
        public int Id { get; set; }
    }
}
