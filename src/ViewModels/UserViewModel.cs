/*
 * Read shapes for users: one user profile record and two paging envelopes, one listing users and
 * one listing teachers. TeacherViewModel derives from UserViewModel without adding members. A
 * teacher row therefore carries exactly the user fields while remaining a distinct type.
 */
using System;
using System.Collections.Generic;

namespace OnlineAssessment.Domain.ViewModels
{
    /// <summary>
    /// Paging envelope; its count, page and next/previous fields are set independently by the code
    /// that builds it.
    /// </summary>
    public class UserViewAllPagedModel
    {

        public int total_count { get; set; }
        public int total_pages { get; set; }
        public int page_index { get; set; }
        public bool next { get; set; }
        public bool previous { get; set; }

        public List<UserViewModel>? users { get; set; }
    }
    /// <summary>
    /// Same paging fields as the user envelope; its users list holds TeacherViewModel rows, each
    /// usable wherever a UserViewModel is expected.
    /// </summary>
    public class TeacherViewAllPagedModel
    {
        public int total_count { get; set; }
        public int total_pages { get; set; }
        public int page_index { get; set; }
        public bool next { get; set; }
        public bool previous { get; set; }

        public List<TeacherViewModel>? users { get; set; }
    }

    public class UserViewModel
    {
        public int id { get; set; }
        public int institute_id { get; set; }
        public string? role { get; set; }
        public string? language_code { get; set; }
        /// <summary>
        /// Nullable, so a profile may have no registration id or date.
        /// </summary>
        public int? registration_id { get; set; }
        public DateTime? registration_from { get; set; }
        public string? first_name { get; set; }
        public string? last_name { get; set; }
        public DateTime? dob { get; set; }
        public string? gender { get; set; }
        public string? email_id { get; set; }
        public string? mobile_no { get; set; }
        public string? photo { get; set; }
        public DateTime? craeted_on { get; set; }
        public DateTime? updated_on { get; set; }
        public bool? isActive { get; set; }
        public bool? isDeleted { get; set; }
    }

    public class TeacherViewModel : UserViewModel
    {
    }
}
