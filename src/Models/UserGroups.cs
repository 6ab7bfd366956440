/*
 * Describes a user group within a class, with a name, a description, raw photo bytes and audit
 * fields. It reaches the group's exams, practices, member rows and users through four collections.
 */
using System;
using System.Collections.Generic;

namespace OnlineAssessment.Domain.Models
{
    public partial class UserGroups : OnlineAssessment.Domain.IEntity
    {
        /// <summary>
        /// Starts each of the four collections empty rather than null.
        /// </summary>
        public UserGroups()
        {
            UserGroupExams = new HashSet<UserGroupExams>();
            UserGroupMembers = new HashSet<UserGroupMembers>();
            UserGroupPractices = new HashSet<UserGroupPractices>();
            Users = new HashSet<Users>();
        }

        public int Id { get; set; }
        public int ClassId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Photo holds raw bytes here, whereas a user's Photo is a string.
        /// </summary>
        public byte[] Photo { get; set; }
        public DateTime? CreatedOn { get; set; }
        public int CreatedBy { get; set; }
        public DateTime UpdatedOn { get; set; }
        public int UpdatedBy { get; set; }
        public bool? IsActive { get; set; }

        public virtual Classes Class { get; set; }
        public virtual ICollection<UserGroupExams> UserGroupExams { get; set; }
        public virtual ICollection<UserGroupMembers> UserGroupMembers { get; set; }
        public virtual ICollection<UserGroupPractices> UserGroupPractices { get; set; }
        public virtual ICollection<Users> Users { get; set; }
    }
}
