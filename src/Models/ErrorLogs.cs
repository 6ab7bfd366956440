/*
 * Error log entity; Id is its key under the EF Core naming convention.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class ErrorLogs
    {
        public int Id { get; set; }
    }
}
