/*
 * Read shapes for practices: one full practice record, a lighter row type, and a paged list of the
 * questions inside a practice with each question's duration and order. The lighter row type serves
 * both the all-practices listing and the draft listing. The three paged types share the same five
 * paging fields and differ only in the row list they carry. None of these types has annotations or
 * logic, and their nullable members let a row omit a value instead of sending a default.
 */
using System;
using System.Collections.Generic;

namespace OnlineAssessment.Domain.ViewModels
{
    /// <summary>
    /// Paging envelope; the counts, page index and next/previous flags are set independently by
    /// whoever builds it.
    /// </summary>
    public class PracticeViewAllPagedModel
    {
        public int total_count { get; set; }
        public int total_pages { get; set; }
        public int page_index { get; set; }
        public bool next { get; set; }
        public bool previous { get; set; }

        public List<PracticeViewAllModel>? practices { get; set; }

        //practices[]:{id, author_id, author_name, name, image, module, module_id, language_code}]
    }

    /// <summary>
    /// Identical in shape to PracticeViewAllPagedModel and reuses PracticeViewAllModel for its
    /// rows, so a change to that row type shows up in both listings.
    /// </summary>
    public class PracticeViewDraftPagedModel
    {
        public int total_count { get; set; }
        public int total_pages { get; set; }
        public int page_index { get; set; }
        public bool next { get; set; }
        public bool previous { get; set; }

        public List<PracticeViewAllModel>? practices { get; set; }

        //practices[]:{id, author_id, author_name, name, image, module, module_id, language_code}]
    }

    /// <summary>
    /// Full record: unlike the row type it carries institute_id, instruction, language_id,
    /// module_name and module_status, but no complexity, question count or author name.
    /// </summary>
    public class PracticeViewModel
    {
        public int id { get; set; }
        public int institute_id { get; set; }
        public int? author_id { get; set; }
        public string? module { get; set; }
        public string? module_name { get; set; }
        public int module_id { get; set; }
        public string? module_status { get; set; }
        public int? language_id { get; set; }
        public string? name { get; set; }
        public string? instruction { get; set; }
        public string? image { get; set; }
        public string? status { get; set; }
        public DateTime? start_date { get; set; }
        public bool? isActive { get; set; }
        public DateTime? created_on { get; set; }
        public DateTime? updated_on { get; set; }
    }

    public class PracticeViewAllModel
    {
        public int id { get; set; }
        public int? author_id { get; set; }
        public string? author_name { get; set; }
        public string? name { get; set; }
        public string? image { get; set; }
        public string? module { get; set; }
        public int module_id { get; set; }
        public string? language_code { get; set; }
        public string? status { get; set; }
        public short complexity { get; set; }
        public DateTime? start_date { get; set; }
        public int total_questions { get; set; }
        public DateTime? created_on { get; set; }
        public DateTime? updated_on { get; set; }
        public bool? isActive { get; set; }
    }

    /// <summary>
    /// Same paging fields as the practice envelopes, with question rows in place of practice rows.
    /// </summary>
    public class PracticeQuestionsPagedModel
    {
        public int total_count { get; set; }
        public int total_pages { get; set; }
        public int page_index { get; set; }
        public bool next { get; set; }
        public bool previous { get; set; }

        public List<PracticeQuestionDetails>? questions { get; set; }
    }


    public class PracticeQuestionDetails
    {
        public int id { get; set; }
        public string? type { get; set; }
        public string? type_name { get; set; }
        public string? status { get; set; }
        public string? title { get; set; }
        public short? complexity_code { get; set; }
        public string? image { get; set; }
        public string? source { get; set; }
        public int author { get; set; }
        public bool? isBookmarked { get; set; }
        public int topic_id { get; set; }
        public string? topic_name { get; set; }
        /// <summary>
        /// A nullable double, whereas QuestionDuration sends whole seconds as an int, so a value
        /// read here can be fractional or absent.
        /// </summary>
        public double? duration_seconds { get; set; }
        /// <summary>
        /// Nullable, so a question row may carry no position in the practice.
        /// </summary>
        public int? sequence {  get; set; }
        public bool? isActive { get; set; }
    }
}
