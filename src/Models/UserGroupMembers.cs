/*
 * Links one user to one user group, with audit fields and an active flag.
 */
using System;

namespace OnlineAssessment.Domain.Models
{
    public partial class UserGroupMembers
    {
        public int Id { get; set; }
        public int UserGroupId { get; set; }
        public int UserId { get; set; }
        public DateTime? CreatedOn { get; set; }
        /// <summary>
        /// The creator and updater ids and UpdatedOn are not nullable, so unset they read as 0 and
        /// DateTime.MinValue.
        /// </summary>
        public int CreatedBy { get; set; }
        public DateTime UpdatedOn { get; set; }
        public int UpdatedBy { get; set; }
        public bool? IsActive { get; set; }

        public virtual Users User { get; set; }
        public virtual UserGroups UserGroup { get; set; }
    }
}
