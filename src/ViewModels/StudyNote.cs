/*
 * A study note record tied to a user and a subject, with optional category and subcategory ids,
 * name and description text, PDF and video URLs, a status string, and nullable timestamps and
 * active flag.
 */
using System;

namespace OnlineAssessment.Domain.ViewModels
{
    public class StudyNote
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public int SubjectId { get; set; }
        public int? CategoryId { get; set; }
        public int? SubCategoryId { get; set; }
        public string? Name { get; set; }
        public string? Description { get; set; }
        public string? PdfUrl { get; set; }
        public string? VideoUrl { get; set; }
        public string? Status { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public bool? IsActive { get; set; }
    }
}
