/*
 * Contact log entity; the integer Id is the only property declared here.
 */
namespace OnlineAssessment.Domain.Models
{
    public partial class ContactLogs
    {
        public int Id { get; set; }
    }
}
