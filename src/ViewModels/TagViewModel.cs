/*
 * Tag shapes: a read view with a questions_count, and an add request whose name is required and at
 * most 500 characters. The edit request inherits that rule and adds a required Id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace OnlineAssessment.Domain.ViewModels
{
    public class TagViewModel
    {
        public int id { get; set; }
        public string? name { get; set; }
        public DateTime? last_updated { get; set; }
        public int questions_count { get; set; }
    }

    public class TagAddModel
    {
        [Required]
        [StringLength(500)]
        public string? name { get; set; }
    }

    public class TagEditModel : TagAddModel
    {
        [Required]
        public int Id { get; set; }
    }
}
