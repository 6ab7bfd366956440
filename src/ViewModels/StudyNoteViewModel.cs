/*
 * Shapes for reading and writing study notes, plus add and edit requests for subcategories. The
 * two read types repeat StudyNote's members name for name, so values can move between them
 * property by property. Each edit request inherits its add request and adds a required Id, and
 * only those Id properties carry validation attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace OnlineAssessment.Domain.ViewModels
{
    public class StudyNoteViewModel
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

    public class StudyNoteViewAllModel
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

    /// <summary>
    /// No Id, UserId, timestamps or active flag: the add request carries only the note's content,
    /// subject and category placement.
    /// </summary>
    public class StudyNoteAddModel
    {
        public int SubjectId { get; set; }
        public int? CategoryId { get; set; }
        public int? SubCategoryId { get; set; }
        public string? Name { get; set; }
        public string? Description { get; set; }
        public string? PdfUrl { get; set; }
        public string? VideoUrl { get; set; }
        public string? Status { get; set; }
    }

    /// <summary>
    /// Adds IsActive to the inherited fields, so an edit can also change the active flag; left
    /// null, it carries no value.
    /// </summary>
    public class StudyNoteEditModel : StudyNoteAddModel
    {
        [Required]
        public int Id { get; set; }

        public bool? IsActive { get; set; }
    }

    public class SubCategoryAddModel
    {
        public string? Name { get; set; }
        public string? Description { get; set; }
        public string? Photo { get; set; }
    }

    /// <summary>
    /// Inherits Name, Description and Photo, with none of them required.
    /// </summary>
    public class SubCategoryEditModel : SubCategoryAddModel
    {
        [Required]
        public int Id { get; set; }
    }
}
