/*
 * Describes a user account: role, institute, language and an optional batch group, plus personal
 * and contact details, password and salt strings, an access token and audit fields. Its many
 * collections reach the records tied to the user, such as logs, bookmarks, attempts, orders,
 * subscriptions and group memberships. Several entity types appear in more than one collection,
 * split by name into created-by and updated-by sets, and OrderPayment also has a third user set.
 */
using System;
using System.Collections.Generic;

namespace OnlineAssessment.Domain.Models
{
    public partial class Users : OnlineAssessment.Domain.IEntity
    {
        /// <summary>
        /// Starts all twenty-seven collections as empty hash sets so a new user can gather related
        /// records without null checks.
        /// </summary>
        public Users()
        {
            ActivityLogs = new HashSet<ActivityLogs>();
            BookmarkedExams = new HashSet<BookmarkedExams>();
            BookmarkedPractices = new HashSet<BookmarkedPractices>();
            BookmarkedQuestions = new HashSet<BookmarkedQuestions>();
            ExamAttemptsAssessment = new HashSet<ExamAttemptsAssessment>();
            ExamSections = new HashSet<ExamSections>();
            Exams = new HashSet<Exams>();
            // OrderPayment is held in three separate sets, and adding a payment to one does not
            // place it in the others.
            OrderPaymentCreatedByNavigation = new HashSet<OrderPayment>();
            OrderPaymentUpdatedByNavigation = new HashSet<OrderPayment>();
            OrderPaymentUser = new HashSet<OrderPayment>();
            OrdersCreatedByNavigation = new HashSet<Orders>();
            OrdersUpdatedByNavigation = new HashSet<Orders>();
            PasswordReset = new HashSet<PasswordReset>();
            // Each created-by and updated-by pair is two distinct sets, so the same record may
            // appear in both.
            PracticeAttemptsCreatedByNavigation = new HashSet<PracticeAttempts>();
            PracticeAttemptsUpdatedByNavigation = new HashSet<PracticeAttempts>();
            PracticesCreatedByNavigation = new HashSet<Practices>();
            PracticesUpdatedByNavigation = new HashSet<Practices>();
            QuestionBugsCreatedByNavigation = new HashSet<QuestionBugs>();
            QuestionBugsUpdatedByNavigation = new HashSet<QuestionBugs>();
            Questions = new HashSet<Questions>();
            SubscribedExamsCreatedByNavigation = new HashSet<SubscribedExams>();
            SubscribedExamsUpdatedByNavigation = new HashSet<SubscribedExams>();
            SubscribedPracticesCreatedByNavigation = new HashSet<SubscribedPractices>();
            SubscribedPracticesUpdatedByNavigation = new HashSet<SubscribedPractices>();
            Subscriptions = new HashSet<Subscriptions>();
            UserGroupMembers = new HashSet<UserGroupMembers>();
            UserLogs = new HashSet<UserLogs>();
        }

        public int Id { get; set; }
        /// <summary>
        /// RoleId and InstituteId are non-nullable ints, so every user carries both, and unset they
        /// read as 0.
        /// </summary>
        public int RoleId { get; set; }
        public int InstituteId { get; set; }
        /// <summary>
        /// LanguageId, RegistrationId and BatchId are nullable, so a user may lack a language,
        /// registration or batch.
        /// </summary>
        public int? LanguageId { get; set; }
        public int? RegistrationId { get; set; }
        public DateTime? RegistrationDatetime { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string Gender { get; set; }
        public string EmailId { get; set; }
        public string MobileNo { get; set; }
        public string Photo { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string PinCode { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        /// <summary>
        /// Password and salt are two plain strings side by side, and this type does not set how
        /// either is produced.
        /// </summary>
        public string UserPassword { get; set; }
        public string UserSalt { get; set; }
        public string AccessToken { get; set; }
        public DateTime? CreatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? UpdatedBy { get; set; }
        /// <summary>
        /// IsActive is a nullable bool, so null is a third state besides true and false.
        /// </summary>
        public bool? IsActive { get; set; }
        public int? BatchId { get; set; }
        /// <summary>
        /// Uuid is held as a string alongside the integer Id, so no format is enforced here.
        /// </summary>
        public string Uuid { get; set; }
        public string StateCode { get; set; }

        /// <summary>
        /// Batch is a single UserGroups reference, kept apart from the membership rows in
        /// UserGroupMembers.
        /// </summary>
        public virtual UserGroups Batch { get; set; }
        public virtual Institutes Institute { get; set; }
        public virtual Languages Language { get; set; }
        public virtual Roles Role { get; set; }
        /// <summary>
        /// All collections below are virtual, so a subclass can override how they are fetched.
        /// </summary>
        public virtual ICollection<ActivityLogs> ActivityLogs { get; set; }
        public virtual ICollection<BookmarkedExams> BookmarkedExams { get; set; }
        public virtual ICollection<BookmarkedPractices> BookmarkedPractices { get; set; }
        public virtual ICollection<BookmarkedQuestions> BookmarkedQuestions { get; set; }
        public virtual ICollection<ExamAttemptsAssessment> ExamAttemptsAssessment { get; set; }
        public virtual ICollection<ExamSections> ExamSections { get; set; }
        public virtual ICollection<Exams> Exams { get; set; }
        public virtual ICollection<OrderPayment> OrderPaymentCreatedByNavigation { get; set; }
        public virtual ICollection<OrderPayment> OrderPaymentUpdatedByNavigation { get; set; }
        public virtual ICollection<OrderPayment> OrderPaymentUser { get; set; }
        public virtual ICollection<Orders> OrdersCreatedByNavigation { get; set; }
        public virtual ICollection<Orders> OrdersUpdatedByNavigation { get; set; }
        public virtual ICollection<PasswordReset> PasswordReset { get; set; }
        public virtual ICollection<PracticeAttempts> PracticeAttemptsCreatedByNavigation { get; set; }
        public virtual ICollection<PracticeAttempts> PracticeAttemptsUpdatedByNavigation { get; set; }
        public virtual ICollection<Practices> PracticesCreatedByNavigation { get; set; }
        public virtual ICollection<Practices> PracticesUpdatedByNavigation { get; set; }
        public virtual ICollection<QuestionBugs> QuestionBugsCreatedByNavigation { get; set; }
        public virtual ICollection<QuestionBugs> QuestionBugsUpdatedByNavigation { get; set; }
        public virtual ICollection<Questions> Questions { get; set; }
        public virtual ICollection<SubscribedExams> SubscribedExamsCreatedByNavigation { get; set; }
        public virtual ICollection<SubscribedExams> SubscribedExamsUpdatedByNavigation { get; set; }
        public virtual ICollection<SubscribedPractices> SubscribedPracticesCreatedByNavigation { get; set; }
        public virtual ICollection<SubscribedPractices> SubscribedPracticesUpdatedByNavigation { get; set; }
        /// <summary>
        /// The Subscriptions type holds a UserId and a User reference that match this collection.
        /// </summary>
        public virtual ICollection<Subscriptions> Subscriptions { get; set; }
        /// <summary>
        /// UserGroupMembers holds link rows, each naming one group, rather than the groups
        /// themselves.
        /// </summary>
        public virtual ICollection<UserGroupMembers> UserGroupMembers { get; set; }
        public virtual ICollection<UserLogs> UserLogs { get; set; }
    }
}
