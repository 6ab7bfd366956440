/*
 * Records a user's log-on and log-out times, the log-on IP address and coordinates, and an action
 * date, with audit fields.
 */
using System;

namespace OnlineAssessment.Domain.Models
{
    public partial class UserLogs
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public DateTime? LoggedOutAt { get; set; }
        public DateTime? LoggedOnAt { get; set; }
        public string LoggedOnFromIpAddr { get; set; }
        /// <summary>
        /// Latitude and longitude are kept as strings, so no numeric range is enforced here.
        /// </summary>
        public string LoggedOnFromLatitude { get; set; }
        public string LoggedOnFromLongitude { get; set; }
        public DateTime? ActionDate { get; set; }
        public DateTime? CreatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? UpdatedBy { get; set; }
        public bool? IsActive { get; set; }

        public virtual Users User { get; set; }
    }
}
