/*
 * A subscription as read back: plan code and name, status, start and end dates, and exam and
 * practice credits. Each credit figure is a short, so totals and remaining counts lie within
 * -32768 to 32767.
 */
using System;

namespace OnlineAssessment.Domain.ViewModels
{
    public class SubscriptionViewModel
    {
        public int id {  get; set; }
        public string? plan_code { get; set; }
        public string? plan_name { get; set; }
        public string? status {  get; set; }
        public DateTime? start_date { get; set; }
        public DateTime? end_date { get; set; }
        public short total_exam_credits { get; set; }
        public short total_practice_credits { get; set; }
        public short remaining_exam_credits { get; set; }
        public short remaining_practice_credits { get; set; }
        public DateTime? created_on { get; set; }
        public DateTime? updated_on { get; set; }
        public bool? IsActive { get; set; }
    }
}
