/*
 * Request shapes for writing questions: adding one or many, editing one with its options, and
 * cloning one under a language code with its option texts. Two small id-list requests sit
 * alongside them. The edit option type inherits from the add option type, so it keeps the add
 * option's required text and adds an id. Validation comes only from the data annotations, and no
 * rule here looks across options, for example at how many are marked correct.
 */
namespace OnlineAssessment.Domain.ViewModels
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class QuestionCloneModel
    {
        [Required]
        public string? language_code { get; set; }

        [Required]
        public string? title { get; set; }

        public string? answer_explanation { get; set; }

        public List<QuestionOptionCloneModel>? options { get; set; }
    }

    public class QuestionOptionCloneModel
    {
        /// <summary>
        /// [Key] only marks id as the identifying property for annotation readers; it adds no
        /// validation.
        /// </summary>
        [Key]
        public int id { get; set; }

        [Required]
        public string? text { get; set; }
    }

    public class QuestionAddModel
    {
        [Required]
        public string? type { get; set; }

        [Required]
        public int topic_id { get; set; }

        [Required]
        public int complexity_code { get; set; }

        /// <summary>
        /// StringLength(10) caps status at 10 characters, and Required also rejects null, empty or
        /// whitespace text; the edit model applies the same pair.
        /// </summary>
        [Required]
        [StringLength(10)]
        public string? status { get; set; }

        [Required]
        public string? title { get; set; }
        public string? description { get; set; }
        public string? answer_explanation { get; set; }
        public string? source { get; set; }

        /// <summary>
        /// Tags come as an IntegerList wrapper, so their ids are sent as an object holding IdList
        /// rather than as a bare array.
        /// </summary>
        public IntegerList? tags { get; set; }

        public List<QuestionOptionAddModel>? options { get; set; }
    }

    public class QuestionBulkAddModel
    {
        /// <summary>
        /// questions has no [Required], so a bulk request may carry a null list.
        /// </summary>
        public List<QuestionAddModel>? questions { get; set; }
    }

    public class QuestionEditModel
    {
        [Key]
        public int id { get; set; }

        public int author_id { get; set; }

        public string? title { get; set; }
        public string? answer_explanation { get; set; }
        public int complexity_code { get; set; }
        public string? source { get; set; }

        [Required]
        [StringLength(10)]
        public string? status { get; set; }

        public List<QuestionOptionEditModel>? options { get; set; }
    }

    public class QuestionOptionAddModel
    {
        [Required]
        public string? text { get; set; }
        public bool isCorrect { get; set; }
    }

    /// <summary>
    /// Inherits text, with its Required rule, and isCorrect, and adds an id marked [Key].
    /// </summary>
    public class QuestionOptionEditModel : QuestionOptionAddModel
    {
        [Key]
        public int id { get; set; }
    }

    public class QuestionOptionViewModel
    {
        public int id { get; set; }
        public string? text { get; set; }
        public bool? isCorrect { get; set; }
    }

    public class IntegerList
    {
        [Required]
        public List<int>? IdList { get; set; }
    }

    /// <summary>
    /// Same IdList as IntegerList plus one flag that applies to every id in the list.
    /// </summary>
    public class BookmarkList
    {
        [Required]
        public List<int>? IdList { get; set; }

        public bool isBookmark { get; set; }
    }
}
