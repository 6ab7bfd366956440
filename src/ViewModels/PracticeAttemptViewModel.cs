/*
 * Data shapes for taking practices. They cover paged listings of practices and of past attempts,
 * and the question set an attempt shows with its options and correct ids. They also cover the
 * answers and result counts a client sends, plus bug reports, bookmark status and coverage counts.
 * All members are plain settable properties, and only four types carry [Required] or [Key]. No
 * list is initialised here, so a list that is not filled in stays null rather than empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace OnlineAssessment.Domain.ViewModels
{
    /// <summary>
    /// One attempt's header: its status text, who started it and when, and how many questions it
    /// has, without the questions themselves.
    /// </summary>
    public class PracticeAttemptViewModel
    {
        public int attempt_id { get; set; }
        public int practice_id { get; set; }
        public string? instruction { get; set; }
        public string? attempt_status { get; set; }
        public int attempt_started_by { get; set; }
        public DateTime attempt_started_on { get; set; }
        public int total_questions { get; set; }
        public string? topic_name { get; set; }
    }

    /// <summary>
    /// Paging envelope around practice rows. total_count, total_pages, page_index, next and
    /// previous are independent settable values, so keeping them consistent rests with the code
    /// that fills them.
    /// </summary>
    public class PracticeAttemptAllPracticePagedModel
    {
        public int total_count { get; set; }
        public int total_pages { get; set; }
        public int page_index { get; set; }
        public bool next { get; set; }
        public bool previous { get; set; }

        public List<PracticeAttemptAllPracticeModel>? practices { get; set; }
    }

    /// <summary>
    /// Same five paging fields as the envelope above, but its rows are per-attempt records rather
    /// than per-practice ones.
    /// </summary>
    public class PracticeAttemptsPagedModel
    {
        public int total_count { get; set; }
        public int total_pages { get; set; }
        public int page_index { get; set; }
        public bool next { get; set; }
        public bool previous { get; set; }

        public List<PracticeAttemptsModel>? practices { get; set; }
    }

    public class PracticeAttemptAllPracticeModel
    {
        public int id { get; set; }
        public int institute_id { get; set; }
        public int author_id { get; set; }
        public string? author_name { get; set; }
        public string? name { get; set; }
        public string? image { get; set; }
        public string? module { get; set; }
        public int module_id { get; set; }
        public string? module_name { get; set; }
        public int practicetype_id {  get; set; }
        public string? language_code { get; set; }
        public string? practice_status { get; set; }
        public int attempt_count { get; set; }
        public short points_needed { get; set; }
        public short points_available { get; set; }
        public bool isSubscribed { get; set; }
        public int bookmark_count { get; set; }
        
        public short complexity { get; set; }
        public DateTime start_date { get; set; }
        public int total_questions { get; set; }
        public DateTime created_on { get; set; }
        public DateTime updated_on { get; set; }
        public bool isActive { get; set; }
    }

    public class PracticeAttemptsModel
    {
        public int id { get; set; }
        public int practice_id { get; set; }
        public string? name { get; set; }
        public string? image { get; set; }
        public int topic_id { get; set; }
        public string? topic_name { get; set; }
        public string? language_code { get; set; }
        public string? practice_status { get; set; }
        /// <summary>
        /// These counts and attempted_on are nullable, unlike the counts in
        /// PracticeAttemptResultModel, so a row can hold no value instead of a zero.
        /// </summary>
        public int? correct_count { get; set; }
        public int? incorrect_count { get; set; }
        public int? unattempted_count { get; set; }
        public short complexity { get; set; }
        public DateTime? attempted_on { get; set; }
        public short points_needed { get; set; }
        public short points_available { get; set; }
        public bool isSubscribed { get; set; }
        public bool isActive { get; set; }
    }


    public class PracticeAttemptQuestionAnswerViewModel
    {
        /// <summary>
        /// [Key] marks question_id as the identifying property for readers of data annotations; it
        /// is not a validation attribute and does not check the value.
        /// </summary>
        [Key]
        public int question_id { get; set; }
        [Required]
        public int answer_duration { get; set; }
        public bool is_visited {  get; set; }
        /// <summary>
        /// Selected options are sent as bare ids; this list has no [Required], so it may arrive
        /// null.
        /// </summary>
        public List<PracticeAttemptOptionsSelectedViewModel>? answers { get; set; }
    }

    public class PracticeAttemptOptionsSelectedViewModel
    {
        public int id { get; set; }
    }

    /// <summary>
    /// One option as shown during or after an attempt, carrying both the user's selection and
    /// whether it is correct.
    /// </summary>
    public class PracticeAttemptQuestionOptionViewModel
    {
        public int id { get; set; }
        public string? text { get; set; }
        public bool isSelected { get; set; }
        public bool isCorrect { get; set; }
    }

    public class PracticeAttemptAllQuestionsViewModel
    {
        public int id { get; set; }
        public int practice_id { get; set; }
        public string? practice_name { get; set; }
        public string? language { get; set; }
        public int language_id { get; set; }
        public string? module { get; set; }
        public string? module_name { get; set; }
        public int module_id { get; set; }
        public int total_questions { get; set; }
        public List<PracticeAttemptQuestionsViewModel>? questions { get; set; }
    }

    public class PracticeAttemptQuestionsViewModel
    {
        public int id { get; set; }
        public int language_id { get; set; }
        public string? language_code { get; set; }
        public string? question_text { get; set; }
        public string? type_code { get; set; }
        public short? complexity_code { get; set; }
        public string? type_text { get; set; }
        /// <summary>
        /// Correct answers appear twice, as ids here and as isCorrect on each option below; nothing
        /// in this type keeps the two in step.
        /// </summary>
        public List<int>? correct_option_ids { get; set; }
        public string? answer_explanation { get; set; }
        public bool isVisited { get; set; }
        public List<PracticeAttemptQuestionOptionViewModel>? options { get;set; }
    }

    public class PracticeDetailViewModel
    {
        public int practice_id { get; set; }
        public string? practice_name { get; set; }
        public string? instruction { get; set; }
        public int total_questions { get; set; }
        public int total_plays { get; set; }
        public int total_likes { get; set; }
        public bool isLiked { get; set; }
        public int points_needed { get; set; }
        public int points_available { get; set; }
        public bool isSubscribed { get; set; }
        public int author_id { get; set; }
        public string? author_name { get; set; }
        public string? author_image { get; set; }
    }

    /// <summary>
    /// Totals for a finished attempt; expired_count is the only count here without [Required].
    /// </summary>
    public class PracticeAttemptResultModel
    {
        [Required]
        public int correct_count { get; set; }
        [Required]
        public int incorrect_count { get; set; }
        [Required]
        public int unattempted_count { get; set; }
        public int expired_count { get; set; }
        [Required]
        public int total_duration { get; set; }
    }

    public class QuestionBugModel
    {
        [Required]
        public int question_id { get; set; }
        /// <summary>
        /// source and title fall under Required's string check, so null, empty or whitespace-only
        /// text fails validation; description may be left out.
        /// </summary>
        [Required]
        public string? source { get; set; }
        [Required]
        public string? title { get; set; }
        public string? description { get; set; }
    }

    public class BookMarkStatus
    {
        [Required]
        public bool isBookmark { get; set; }
    }

    public class CorrectnessCount
    {
        public int nCorrect { get; set; }
        public int nIncorrect { get; set; }
    }

    /// <summary>
    /// Covered counts sit beside their totals, so a share such as 3 of 12 topics must be worked out
    /// by the reader; no ratio is stored.
    /// </summary>
    public class PracticeAttemptsCoverageViewModel
    {
        public int total_topics { get; set; }
        public int total_practices { get; set; }
        public int topics_covered { get; set; }
        public int practices_covered { get; set; }
    }

}
