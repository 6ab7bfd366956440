/*
 * Read shapes for questions: a paged listing of summary rows, and one full question with its
 * options, tags, subject and topic. The summary row drops options, explanation, subject and tags.
 * It identifies its author only by the int author, while the full view carries author_id and
 * author_name. Both keep languages_available as a list of nullable ints.
 */
using System;
using System.Collections.Generic;

namespace OnlineAssessment.Domain.ViewModels
{
    public class QuestionViewAllPagedModel
    {
        public int total_count {  get; set; }
        public int total_pages { get; set; }
        public int page_index { get; set; }
        public bool next { get; set; }
        public bool previous { get; set; }

        public List<QuestionViewAllModel>? questions { get; set; }

        //questions[]:{id, type, status, languages_available[], title, complexity_code, image, source, author, isBookmarked, topic_id, topic_name}]
    }

    public class QuestionViewModel
    {
        public int id { get; set; }
        public string? type { get; set; }
        public string? type_name { get; set; }
        public string? status { get; set; }
        /// <summary>
        /// Elements are nullable ints, so the list can hold null entries alongside ids.
        /// </summary>
        public List<int?>? languages_available { get; set; }
        public string? title { get; set; }
        /// <summary>
        /// Options use QuestionOptionViewModel, whose isCorrect is nullable, so a view can leave
        /// correctness unset.
        /// </summary>
        public List<QuestionOptionViewModel>? options {  get; set; }
        public string? answer_explanation { get; set; }
        public short? complexity_code { get; set; }
        public string? source { get; set; }
        public int author_id { get; set; }
        public string? author_name { get; set; }
        public bool? isBookmarked { get; set; }
        public bool? isActive { get; set; }
        public int subject_id { get; set; }
        public string? subject_name { get; set; }
        public int topic_id { get; set; }
        public string? topic_name { get; set; }
        public List<TagViewModel>? tags { get; set; }
        public DateTime? last_updated { get; set; }
    }

    public class QuestionViewAllModel
    {
        public int id { get; set; }
        public string? type { get; set; }
        public string? type_name { get; set; }
        public string? status { get; set; }
        public List<int?>? languages_available { get; set; }
        public string? title { get; set; }
        public short? complexity_code { get; set; }
        public string? image { get; set; }
        public string? source { get; set; }
        public int author { get; set; }
        public bool? isBookmarked { get; set; }
        public int topic_id { get; set; }
        public string? topic_name { get; set; }
        public bool? isActive { get; set; }
    }
    /// <summary>
    /// Wraps a single id in an object.
    /// </summary>
    public class IDList
    {
        public int id { get; set; }
    }
}
