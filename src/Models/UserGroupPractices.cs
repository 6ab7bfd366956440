/*
 * Links one practice to one user group by both keys, with nullable audit fields and an active
 * flag.
 */
using System;

namespace OnlineAssessment.Domain.Models
{
    public partial class UserGroupPractices
    {
        public int Id { get; set; }
        /// <summary>
        /// UserGroupId and PracticeId are plain ints, so each row always carries both keys.
        /// </summary>
        public int UserGroupId { get; set; }
        public int PracticeId { get; set; }
        public DateTime? CreatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? UpdatedBy { get; set; }
        public bool? IsActive { get; set; }

        public virtual Practices Practice { get; set; }
        public virtual UserGroups UserGroup { get; set; }
    }
}
