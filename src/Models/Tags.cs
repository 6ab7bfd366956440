/*
 * Records a named tag within an institute, with audit fields and its question links.
 */
using System;
using System.Collections.Generic;

namespace OnlineAssessment.Domain.Models
{
    public partial class Tags
    {
        public Tags()
        {
            QuestionTags = new HashSet<QuestionTags>();
        }

        public int Id { get; set; }
        public int InstituteId { get; set; }
        public string Name { get; set; }
        public DateTime? CreatedOn { get; set; }
        public int CreatedBy { get; set; }
        /// <summary>
        /// UpdatedOn is not nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime UpdatedOn { get; set; }
        public int UpdatedBy { get; set; }
        public bool? IsActive { get; set; }

        public virtual ICollection<QuestionTags> QuestionTags { get; set; }
    }
}
