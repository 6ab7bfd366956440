/*
 * Tests the EF Core model against in-memory SQLite. Each test saves a graph through one context
 * and reads it back through another, so the assertions see stored rows rather than tracked
 * objects. The constructor opens one connection per test instance and creates the schema on it.
 * Every context from NewContext reuses that connection and so shares the one database, which
 * Dispose discards.
 */
using System;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using OnlineAssessment.Domain;
using OnlineAssessment.Domain.Models;
using Xunit;

namespace OnlineAssessment.Domain.Tests
{
    public class ContextTests : IDisposable
    {
        /// <summary>
        /// An in-memory SQLite database lives only while a connection to it is open, and each new
        /// connection gets its own empty one.
        /// </summary>
        private readonly SqliteConnection connection = new SqliteConnection("Data Source=:memory:");
        private readonly DbContextOptions<OnlineAssessmentContext> options;

        public ContextTests()
        {
            // This connection is opened here and handed to UseSqlite as an object, so EF Core
            // leaves it open when contexts are disposed and the schema built below persists.
            connection.Open();
            options = new DbContextOptionsBuilder<OnlineAssessmentContext>().UseSqlite(connection).Options;
            using var context = new OnlineAssessmentContext(options);
            context.Database.EnsureCreated();
        }

        /// <summary>
        /// xUnit builds a new instance per test, so closing here drops that test's database and no
        /// rows leak between tests.
        /// </summary>
        public void Dispose() => connection.Dispose();

        private OnlineAssessmentContext NewContext() => new OnlineAssessmentContext(options);

        [Fact]
        public void UserGraphSavedInOneCallReadsBackThroughNavigations()
        {
            var group = new UserGroups { Name = "Batch A", Class = new Classes() };
            var user = new Users
            {
                FirstName = "Asha",
                Role = new Roles(),
                Institute = new Institutes(),
                Language = new Languages(),
                Batch = group,
            };
            // other reuses user's Role and Institute objects, so only one row of each is inserted.
            var other = new Users { FirstName = "Ravi", Role = user.Role, Institute = user.Institute };
            // Both users get membership rows for group, but only user has it as Batch; the group
            // assertions below tell these links apart.
            user.UserGroupMembers.Add(new UserGroupMembers { UserGroup = group });
            other.UserGroupMembers.Add(new UserGroupMembers { UserGroup = group });
            user.UserLogs.Add(new UserLogs { LoggedOnAt = new DateTime(2026, 1, 5), LoggedOnFromIpAddr = "127.0.0.1" });
            user.Subscriptions.Add(new Subscriptions { Plan = new Plans(), Status = "active", TotalExamCredits = 10, RemainingExamCredits = 7 });
            // Exam and Practice are reachable only through group, yet adding the users inserts
            // them too because the whole reachable graph is tracked.
            group.UserGroupExams.Add(new UserGroupExams { Exam = new Exams { User = user } });
            group.UserGroupPractices.Add(new UserGroupPractices { Practice = new Practices { CreatedByNavigation = user } });
            using (var context = NewContext())
            {
                context.Users.AddRange(user, other);
                // SaveChanges writes the generated ids back into these objects, which the
                // assertions later compare against.
                context.SaveChanges();
            }

            using var read = NewContext();
            var stored = read.Users
                .Include(u => u.Role).Include(u => u.Institute).Include(u => u.Language)
                .Include(u => u.Batch).ThenInclude(g => g.Class)
                .Include(u => u.UserLogs)
                .Include(u => u.Subscriptions).ThenInclude(s => s.Plan)
                .Single(u => u.Id == user.Id);
            Assert.Equal("Asha", stored.FirstName);
            Assert.Equal(user.Role.Id, stored.Role.Id);
            Assert.Equal(user.Institute.Id, stored.Institute.Id);
            Assert.Equal(user.Language.Id, stored.LanguageId);
            Assert.Equal("Batch A", stored.Batch.Name);
            Assert.NotNull(stored.Batch.Class);
            Assert.Null(Assert.Single(stored.UserLogs).LoggedOutAt);
            var subscription = Assert.Single(stored.Subscriptions);
            Assert.NotNull(subscription.Plan);
            // A remaining count of 7 against a total of 10 shows the two credit counts round-trip
            // separately.
            Assert.Equal((short)7, subscription.RemainingExamCredits);
            // The Pg fields were never assigned, so each must read back null.
            Assert.Null(subscription.PgOrderId);
            Assert.Null(subscription.PgPaymentId);
            Assert.Null(subscription.PgSignature);

            var storedGroup = read.UserGroups
                .Include(g => g.Users).Include(g => g.UserGroupMembers)
                .Include(g => g.UserGroupExams).ThenInclude(e => e.Exam)
                .Include(g => g.UserGroupPractices).ThenInclude(p => p.Practice)
                .Single();
            // Users holds only those with this group as Batch, so only user appears, though both
            // users are members.
            Assert.Equal(user.Id, Assert.Single(storedGroup.Users).Id);
            // Membership rows hold both ids; ordering both sides makes the check independent of
            // row order.
            Assert.Equal(new[] { user.Id, other.Id }.Order(), storedGroup.UserGroupMembers.Select(m => m.UserId).Order());
            Assert.Equal(user.Id, Assert.Single(storedGroup.UserGroupExams).Exam.UserId);
            Assert.Equal(user.Id, Assert.Single(storedGroup.UserGroupPractices).Practice.CreatedBy);
        }

        [Fact]
        public void AuditLinksStayApartFromEachOtherAndFromTheOwner()
        {
            var users = Enumerable.Range(0, 3).Select(i => new Users { Role = new Roles(), Institute = new Institutes() }).ToArray();
            using (var context = NewContext())
            {
                context.Users.AddRange(users);
                // One payment points at three distinct users, one per link, so a link mapped to
                // the wrong column would move a count.
                context.OrderPayment.Add(new OrderPayment
                {
                    CreatedByNavigation = users[0],
                    UpdatedByNavigation = users[1],
                    User = users[2],
                });
                context.SaveChanges();
            }

            using var read = NewContext();
            var stored = read.Users
                .Include(u => u.OrderPaymentCreatedByNavigation)
                .Include(u => u.OrderPaymentUpdatedByNavigation)
                .Include(u => u.OrderPaymentUser)
                .OrderBy(u => u.Id).ToList();
            // Rows are sorted by Id, and the expected arrays assume the ids follow array order:
            // users[0] created, users[1] updated, users[2] owns.
            Assert.Equal(new[] { 1, 0, 0 }, stored.Select(u => u.OrderPaymentCreatedByNavigation.Count));
            Assert.Equal(new[] { 0, 1, 0 }, stored.Select(u => u.OrderPaymentUpdatedByNavigation.Count));
            Assert.Equal(new[] { 0, 0, 1 }, stored.Select(u => u.OrderPaymentUser.Count));

            var model = read.Model;
            var usersType = model.FindEntityType(typeof(Users));
            foreach (var type in new[] { "Orders", "PracticeAttempts", "Practices", "QuestionBugs", "SubscribedExams", "SubscribedPractices" })
            {
                foreach (var column in new[] { "CreatedBy", "UpdatedBy" })
                {
                    // The name is type + column + Navigation; for example, Orders and CreatedBy
                    // give OrdersCreatedByNavigation. If it is absent, FindNavigation returns null
                    // and the test throws.
                    var foreignKey = usersType.FindNavigation(type + column + "Navigation").ForeignKey;
                    Assert.Equal(type, foreignKey.DeclaringEntityType.ClrType.Name);
                    Assert.Equal(column, Assert.Single(foreignKey.Properties).Name);
                }
            }
            // Counts distinct table names across every entity type; mapping or dropping a table
            // changes the 48.
            Assert.Equal(48, model.GetEntityTypes().Select(e => e.GetTableName()).Distinct().Count());
            // A shadow property would mean EF inferred a column, such as a foreign key, that no
            // class declares.
            Assert.DoesNotContain(model.GetEntityTypes().SelectMany(e => e.GetProperties()), p => p.IsShadowProperty());
        }

        [Fact]
        public void TagSavedWithLinksAddedBeforehandReadsBackBoth()
        {
            var tag = new Tags { Name = "algebra" };
            // Links are added before the tag has an id; SaveChanges fills each TagId from the new
            // tag's key.
            tag.QuestionTags.Add(new QuestionTags { QuestionId = 11 });
            tag.QuestionTags.Add(new QuestionTags { QuestionId = 12 });
            using (var context = NewContext())
            {
                context.Tags.Add(tag);
                context.SaveChanges();
            }

            using var read = NewContext();
            var stored = read.Tags.Include(t => t.QuestionTags).Single();
            Assert.Equal(new[] { 11, 12 }, stored.QuestionTags.Select(q => q.QuestionId).OrderBy(id => id));
            Assert.All(stored.QuestionTags, q => Assert.Equal(stored.Id, q.TagId));
        }

        /// <summary>
        /// Filters on IEntity.Id for any entity type; returns null when no row matches and throws
        /// if more than one does.
        /// </summary>
        private static T FindById<T>(OnlineAssessmentContext context, int id) where T : class, IEntity
            => context.Set<T>().SingleOrDefault(e => e.Id == id);

        [Fact]
        public void GenericLookupByIdFindsEachKeyedEntity()
        {
            var user = new Users { Role = new Roles(), Institute = new Institutes() };
            var group = new UserGroups { Class = new Classes() };
            var subscription = new Subscriptions { Plan = new Plans(), User = user };
            using (var context = NewContext())
            {
                // AddRange on the context finds each entity's set by its type; subscription's User
                // is the user already being added.
                context.AddRange(user, group, subscription);
                context.SaveChanges();
            }

            using var read = NewContext();
            Assert.NotNull(FindById<Users>(read, user.Id));
            Assert.NotNull(FindById<UserGroups>(read, group.Id));
            Assert.NotNull(FindById<Subscriptions>(read, subscription.Id));
            Assert.Null(FindById<Users>(read, user.Id + 100));
        }

        [Fact]
        public void ContextWithoutProviderThrowsAtFirstQuery()
        {
            // These options carry no provider: constructing the context succeeds, and the failure
            // appears only when the first query runs.
            using var context = new OnlineAssessmentContext(new DbContextOptions<OnlineAssessmentContext>());
            Assert.Throws<InvalidOperationException>(() => context.Users.ToList());
        }
    }
}
