/*
 * Links one exam to one user group by both keys, with nullable audit fields and an active flag.
 */
using System;

namespace OnlineAssessment.Domain.Models
{
    public partial class UserGroupExams
    {
        public int Id { get; set; }
        public int UserGroupId { get; set; }
        public int ExamId { get; set; }
        /// <summary>
        /// Unlike the group member link, every audit field here is nullable.
        /// </summary>
        public DateTime? CreatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? UpdatedBy { get; set; }
        public bool? IsActive { get; set; }

        public virtual Exams Exam { get; set; }
        public virtual UserGroups UserGroup { get; set; }
    }
}
