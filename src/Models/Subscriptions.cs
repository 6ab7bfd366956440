/*
 * Holds one user's subscription to a plan as a data record. It carries payment identifiers, a
 * status, a start and end window, cancellation state, and paired totals and remaining balances of
 * exam and practice credits. It also links to its plan, user, institutes, and subscribed exams and
 * practices.
 */
using System;
using System.Collections.Generic;

namespace OnlineAssessment.Domain.Models
{
    public partial class Subscriptions : OnlineAssessment.Domain.IEntity
    {
        /// <summary>
        /// Starts the three collections empty so callers can add to them at once without a null
        /// check.
        /// </summary>
        public Subscriptions()
        {
            Institutes = new HashSet<Institutes>();
            SubscribedExams = new HashSet<SubscribedExams>();
            SubscribedPractices = new HashSet<SubscribedPractices>();
        }

        public int Id { get; set; }
        public int PlanId { get; set; }
        public DateTime? CreatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? UpdatedBy { get; set; }
        /// <summary>
        /// IsActive is a nullable bool, so null is a third state besides true and false.
        /// </summary>
        public bool? IsActive { get; set; }
        public string PgOrderId { get; set; }
        public string PgPaymentId { get; set; }
        public string PgSignature { get; set; }
        public int UserId { get; set; }
        public string Status { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool? IsCancelled { get; set; }
        public DateTime? CancelledDate { get; set; }
        /// <summary>
        /// Credit counts are short, so each is limited to -32768 through 32767.
        /// </summary>
        public short? RemainingExamCredits { get; set; }
        public short? RemainingPracticeCredits { get; set; }
        public short? TotalExamCredits { get; set; }
        public short? TotalPracticeCredits { get; set; }
        public int? InstituteId { get; set; }

        public virtual Plans Plan { get; set; }
        public virtual Users User { get; set; }
        public virtual ICollection<Institutes> Institutes { get; set; }
        public virtual ICollection<SubscribedExams> SubscribedExams { get; set; }
        public virtual ICollection<SubscribedPractices> SubscribedPractices { get; set; }
    }
}
