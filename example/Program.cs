/*
 * Seeds a SQLite database with a small graph of related entities in one SaveChanges call. It then
 * reads the graph back in a second context and prints each user's batch, group memberships,
 * subscription credits and payment counts, followed by each tag's question ids. The file comes
 * from the first argument, or oa.db if none is given. EnsureCreated builds the schema only when
 * the database does not yet exist, so running again on the same file inserts the seed rows a
 * second time.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using OnlineAssessment.Domain.Models;

var file = args.Length > 0 ? args[0] : "oa.db";
var options = new DbContextOptionsBuilder<OnlineAssessmentContext>()
    .UseSqlite($"Data Source={file}")
    .Options;

// Writes happen in this context; a fresh one below reads from the database instead of tracked
// objects.
using (var context = new OnlineAssessmentContext(options))
{
    context.Database.EnsureCreated();

    var role = new Roles();
    var institute = new Institutes();
    var group = new UserGroups { Name = "Morning batch", Class = new Classes() };
    var student = new Users { FirstName = "Asha", LastName = "Rao", Role = role, Institute = institute, Batch = group };
    var teacher = new Users { FirstName = "Ravi", LastName = "Iyer", Role = role, Institute = institute };
    // The group is both the student's Batch and, through this member row, one of its memberships.
    student.UserGroupMembers.Add(new UserGroupMembers { UserGroup = group });
    student.Subscriptions.Add(new Subscriptions
    {
        Plan = new Plans(),
        Status = "active",
        TotalExamCredits = 10,
        RemainingExamCredits = 10,
    });
    var tag = new Tags { Name = "algebra" };
    tag.QuestionTags.Add(new QuestionTags { QuestionId = 1 });

    context.Users.AddRange(student, teacher);
    context.Tags.Add(tag);
    // The teacher creates and the student owns the same payment, so each counts one in a different
    // column.
    context.OrderPayment.Add(new OrderPayment { CreatedByNavigation = teacher, User = student });
    context.SaveChanges();
}

using (var context = new OnlineAssessmentContext(options))
{
    // Eagerly loads every navigation the printing loop reads.
    var users = context.Users
        .Include(u => u.Batch)
        .Include(u => u.UserGroupMembers).ThenInclude(m => m.UserGroup)
        .Include(u => u.Subscriptions)
        .Include(u => u.OrderPaymentCreatedByNavigation)
        .Include(u => u.OrderPaymentUser)
        .OrderBy(u => u.Id);
    foreach (var user in users)
    {
        Console.WriteLine($"{user.FirstName} {user.LastName}: batch {user.Batch?.Name ?? "none"}");
        Console.WriteLine($"  member of: {string.Join(", ", user.UserGroupMembers.Select(m => m.UserGroup.Name))}");
        foreach (var subscription in user.Subscriptions)
        {
            Console.WriteLine($"  subscription {subscription.Id} ({subscription.Status}): " +
                $"{subscription.RemainingExamCredits} of {subscription.TotalExamCredits} exam credits left");
        }
        Console.WriteLine($"  payments created: {user.OrderPaymentCreatedByNavigation.Count}, owned: {user.OrderPaymentUser.Count}");
    }

    foreach (var tag in context.Tags.Include(t => t.QuestionTags).OrderBy(t => t.Id))
    {
        Console.WriteLine($"tag {tag.Name}: questions {string.Join(", ", tag.QuestionTags.Select(q => q.QuestionId))}");
    }
}
