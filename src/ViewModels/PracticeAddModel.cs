/*
 * Request shapes for a practice's basic details, for per-question duration_seconds keyed by
 * question id, and for a start date with a complexity value. They hold no logic. Their [Required]
 * attributes feed the framework's model validation, which rejects null and, for strings by
 * default, empty or whitespace-only text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace OnlineAssessment.Domain.ViewModels
{
    public class PracticeAddModel
    {
        [Required]
        public string? name { get; set; }
        public string? image { get; set; }
        [Required]
        public string? module { get; set; }
        [Required]
        public int module_id { get; set; }

    }

    public class QuestionDurationList
    {
        [Required]
        public List<QuestionDuration>? qnsMarkList { get; set; }
    }

    public class QuestionDuration
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int duration_seconds { get; set; }
    }

    public class PracticePublishModel
    {
        [Required]
        public DateTime start_date { get; set; }
        [Required]
        public int complexity { get; set; }
    }
}
