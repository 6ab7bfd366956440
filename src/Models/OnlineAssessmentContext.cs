/*
 * Maps the assessment application's tables to Entity Framework Core through one DbSet property per
 * entity. OnModelCreating then declares, for seven entity types, how each CreatedBy and UpdatedBy
 * foreign key pairs with its reference navigation and the matching inverse collection on the
 * referenced type. Pairing them by hand tells EF Core which collection belongs to which key.
 * Without it, EF Core would have to infer the pairing from conventions, which cannot pick between
 * two or more references from one entity to the same type. Keys, columns and the other
 * relationships are left to conventions or attributes on the entity classes.
 */
using Microsoft.EntityFrameworkCore;

namespace OnlineAssessment.Domain.Models;

public partial class OnlineAssessmentContext : DbContext
{
    /// <summary>
    /// Provider and connection settings reach the base DbContext only through these options. This
    /// part of the partial class keeps no state of its own.
    /// </summary>
    public OnlineAssessmentContext(DbContextOptions<OnlineAssessmentContext> options)
        : base(options)
    {
    }

    /// <summary>
    /// Each DbSet is virtual, so a derived class or test double can override it. EF Core fills
    /// these properties when the context is constructed, and queries or changes on one of them go
    /// to the table mapped for that entity.
    /// </summary>
    public virtual DbSet<ActivityLogs> ActivityLogs { get; set; }

    public virtual DbSet<BookmarkedExams> BookmarkedExams { get; set; }

    public virtual DbSet<BookmarkedPractices> BookmarkedPractices { get; set; }

    public virtual DbSet<BookmarkedQuestions> BookmarkedQuestions { get; set; }

    public virtual DbSet<Categories> Categories { get; set; }

    public virtual DbSet<Classes> Classes { get; set; }

    public virtual DbSet<ContactLogs> ContactLogs { get; set; }

    public virtual DbSet<ErrorLogs> ErrorLogs { get; set; }

    public virtual DbSet<ExamAttempts> ExamAttempts { get; set; }

    public virtual DbSet<ExamAttemptsAnswer> ExamAttemptsAnswer { get; set; }

    public virtual DbSet<ExamAttemptsAssessment> ExamAttemptsAssessment { get; set; }

    public virtual DbSet<ExamQuestionsMarkWeight> ExamQuestionsMarkWeight { get; set; }

    public virtual DbSet<ExamSections> ExamSections { get; set; }

    public virtual DbSet<ExamTypes> ExamTypes { get; set; }

    public virtual DbSet<Exams> Exams { get; set; }

    public virtual DbSet<Institutes> Institutes { get; set; }

    public virtual DbSet<Languages> Languages { get; set; }

    public virtual DbSet<ModuleRoles> ModuleRoles { get; set; }

    public virtual DbSet<Modules> Modules { get; set; }

    public virtual DbSet<OrderPayment> OrderPayment { get; set; }

    public virtual DbSet<Orders> Orders { get; set; }

    public virtual DbSet<PasswordReset> PasswordReset { get; set; }

    public virtual DbSet<Plans> Plans { get; set; }

    public virtual DbSet<PracticeAttemptAnswers> PracticeAttemptAnswers { get; set; }

    public virtual DbSet<PracticeAttempts> PracticeAttempts { get; set; }

    public virtual DbSet<PracticeQuestions> PracticeQuestions { get; set; }

    public virtual DbSet<Practices> Practices { get; set; }

    public virtual DbSet<QuestionBugs> QuestionBugs { get; set; }

    public virtual DbSet<QuestionCategories> QuestionCategories { get; set; }

    public virtual DbSet<QuestionLanguges> QuestionLanguges { get; set; }

    public virtual DbSet<QuestionOptionLanguages> QuestionOptionLanguages { get; set; }

    public virtual DbSet<QuestionOptions> QuestionOptions { get; set; }

    public virtual DbSet<QuestionTags> QuestionTags { get; set; }

    public virtual DbSet<QuestionTypes> QuestionTypes { get; set; }

    public virtual DbSet<Questions> Questions { get; set; }

    public virtual DbSet<Roles> Roles { get; set; }

    public virtual DbSet<States> States { get; set; }

    public virtual DbSet<Subjects> Subjects { get; set; }

    public virtual DbSet<SubscribedExams> SubscribedExams { get; set; }

    public virtual DbSet<SubscribedPractices> SubscribedPractices { get; set; }

    public virtual DbSet<Subscriptions> Subscriptions { get; set; }

    public virtual DbSet<Tags> Tags { get; set; }

    public virtual DbSet<UserGroupExams> UserGroupExams { get; set; }

    public virtual DbSet<UserGroupMembers> UserGroupMembers { get; set; }

    public virtual DbSet<UserGroupPractices> UserGroupPractices { get; set; }

    public virtual DbSet<UserGroups> UserGroups { get; set; }

    public virtual DbSet<UserLogs> UserLogs { get; set; }

    public virtual DbSet<Users> Users { get; set; }

    /// <summary>
    /// IsConfigured is true once the options given to the constructor already chose a provider. In
    /// that case this check leaves those options untouched.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
        if (!optionsBuilder.IsConfigured)
        {
        }
    }

    /// <summary>
    /// Each block below configures one entity. A relationship with no OnDelete call keeps the EF
    /// Core default: cascade when the foreign key is required, and client-side set-null when it is
    /// nullable.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // OrderPayment has three separate foreign keys: CreatedBy, UpdatedBy and UserId. Each one
        // gets its own inverse collection, so a payment appears in three different collections on
        // the referenced rows.
        modelBuilder.Entity<OrderPayment>(entity =>
        {
            entity.HasOne(d => d.CreatedByNavigation)
                .WithMany(p => p.OrderPaymentCreatedByNavigation)
                .HasForeignKey(d => d.CreatedBy);

            entity.HasOne(d => d.UpdatedByNavigation)
                .WithMany(p => p.OrderPaymentUpdatedByNavigation)
                .HasForeignKey(d => d.UpdatedBy);

            // UserId is the only key in this method that is not an audit field. Its inverse
            // collection, OrderPaymentUser, is separate from the creator and updater collections.
            entity.HasOne(d => d.User)
                .WithMany(p => p.OrderPaymentUser)
                .HasForeignKey(d => d.UserId);
        });

        // Orders configures only the creator and updater links here. Any other relationship of
        // Orders is left to conventions.
        modelBuilder.Entity<Orders>(entity =>
        {
            entity.HasOne(d => d.CreatedByNavigation)
                .WithMany(p => p.OrdersCreatedByNavigation)
                .HasForeignKey(d => d.CreatedBy);

            entity.HasOne(d => d.UpdatedByNavigation)
                .WithMany(p => p.OrdersUpdatedByNavigation)
                .HasForeignKey(d => d.UpdatedBy);
        });

        // This uses the same audit pairing as Orders, with collections named after
        // PracticeAttempts so the inverse lists stay apart from those of other entities.
        modelBuilder.Entity<PracticeAttempts>(entity =>
        {
            entity.HasOne(d => d.CreatedByNavigation)
                .WithMany(p => p.PracticeAttemptsCreatedByNavigation)
                .HasForeignKey(d => d.CreatedBy);

            entity.HasOne(d => d.UpdatedByNavigation)
                .WithMany(p => p.PracticeAttemptsUpdatedByNavigation)
                .HasForeignKey(d => d.UpdatedBy);
        });

        // Practices follows the same two-key audit pattern, with its own pair of inverse
        // collections.
        modelBuilder.Entity<Practices>(entity =>
        {
            entity.HasOne(d => d.CreatedByNavigation)
                .WithMany(p => p.PracticesCreatedByNavigation)
                .HasForeignKey(d => d.CreatedBy);

            entity.HasOne(d => d.UpdatedByNavigation)
                .WithMany(p => p.PracticesUpdatedByNavigation)
                .HasForeignKey(d => d.UpdatedBy);
        });

        // Each QuestionBugs row points to one creator and, through UpdatedBy, to one updater. Each
        // key is tracked in its own collection.
        modelBuilder.Entity<QuestionBugs>(entity =>
        {
            entity.HasOne(d => d.CreatedByNavigation)
                .WithMany(p => p.QuestionBugsCreatedByNavigation)
                .HasForeignKey(d => d.CreatedBy);

            entity.HasOne(d => d.UpdatedByNavigation)
                .WithMany(p => p.QuestionBugsUpdatedByNavigation)
                .HasForeignKey(d => d.UpdatedBy);
        });

        // SubscribedExams uses the same audit pairing, with collections named after the entity.
        modelBuilder.Entity<SubscribedExams>(entity =>
        {
            entity.HasOne(d => d.CreatedByNavigation)
                .WithMany(p => p.SubscribedExamsCreatedByNavigation)
                .HasForeignKey(d => d.CreatedBy);

            entity.HasOne(d => d.UpdatedByNavigation)
                .WithMany(p => p.SubscribedExamsUpdatedByNavigation)
                .HasForeignKey(d => d.UpdatedBy);
        });

        // SubscribedPractices is the last entity configured this way. Entities not listed in this
        // method get no explicit relationship setup here.
        modelBuilder.Entity<SubscribedPractices>(entity =>
        {
            entity.HasOne(d => d.CreatedByNavigation)
                .WithMany(p => p.SubscribedPracticesCreatedByNavigation)
                .HasForeignKey(d => d.CreatedBy);

            entity.HasOne(d => d.UpdatedByNavigation)
                .WithMany(p => p.SubscribedPracticesUpdatedByNavigation)
                .HasForeignKey(d => d.UpdatedBy);
        });
    }
}
