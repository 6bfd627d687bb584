/*
 * Models per-employee notifications about new notes on a product approval as one abstract base
 * with two subtypes, stored in a single table and told apart by the Type column. Each row keeps
 * the approval label, product name, actor name and a note snippet as plain text, and links the
 * recipient, the actor and the approval. One subtype points to a revision portfolio message and
 * the other to a checklist task message. Unique indexes on each subtype allow at most one
 * notification per recipient per message.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public abstract class UserNotification
{
    public int Id { get; set; }

    public int RecipientEmployeeId { get; set; }
    public virtual Employee RecipientEmployee { get; set; }

    public int ActorEmployeeId { get; set; }
    public virtual Employee ActorEmployee { get; set; }

    /// <summary>
    /// Filled by EF Core from the discriminator mapping with "RevisionPortfolioMessage" or
    /// "RevisionChecklistMessage", depending on the subtype being saved.
    /// </summary>
    [Display(Name = "Type")]
    public string Type { get; set; }

    public int ProductApprovalId { get; set; }
    public virtual ProductApproval ProductApproval { get; set; }

    /// <summary>
    /// These four strings are stored on the notification itself, so a list can be shown without
    /// joining the approval or employee tables; nothing here updates them when the source rows
    /// change.
    /// </summary>
    [Display(Name = "Godkjenning")]
    public required string ApprovalLabel { get; set; }

    [Display(Name = "Produktnavn")]
    public required string ApprovalName { get; set; }

    [Display(Name = "Aktør")]
    public required string ActorDisplayName { get; set; }

    [Display(Name = "Utdrag")]
    public required string NoteSnippet { get; set; }

    /// <summary>
    /// Nullable. The first index leads with the recipient and ReadAt, so one employee's rows with
    /// or without a read time can be found and ordered by creation time.
    /// </summary>
    [Display(Name = "Lest")]
    public DateTime? ReadAt { get; set; }

    [Display(Name = "Opprettet")]
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
}

public class RevisionPortfolioMessageNotification : UserNotification
{
    public int RevisionPortfolioMessageId { get; set; }
    public virtual ProductApprovalRevisionPortfolioMessage RevisionPortfolioMessage { get; set; }
}

public class RevisionChecklistMessageNotification : UserNotification
{
    public int RevisionChecklistTaskMessageId { get; set; }
    public virtual RevisionChecklistTaskMessage RevisionChecklistTaskMessage { get; set; }
}

public class UserNotificationConfiguration : IEntityTypeConfiguration<UserNotification>
{
    public void Configure(EntityTypeBuilder<UserNotification> builder)
    {
        builder.HasDiscriminator(x => x.Type)
            .HasValue<RevisionPortfolioMessageNotification>("RevisionPortfolioMessage")
            .HasValue<RevisionChecklistMessageNotification>("RevisionChecklistMessage");

        builder.Property(x => x.Type)
            .IsRequired()
            .HasMaxLength(80);

        builder.Property(x => x.ApprovalLabel)
            .IsRequired()
            .HasMaxLength(80);

        builder.Property(x => x.ApprovalName)
            .IsRequired()
            .HasMaxLength(250);

        builder.Property(x => x.ActorDisplayName)
            .IsRequired()
            .HasMaxLength(200);

        builder.Property(x => x.NoteSnippet)
            .IsRequired()
            .HasMaxLength(240);

        builder.HasIndex(x => new { x.RecipientEmployeeId, x.ReadAt, x.CreatedAt });
        builder.HasIndex(x => new { x.RecipientEmployeeId, x.CreatedAt });

        // All three links use NoAction, so deleting an employee or an approval does not remove
        // notifications in the database; any notifications that reference it must be deleted
        // first.
        builder.HasOne(x => x.RecipientEmployee)
            .WithMany()
            .HasForeignKey(x => x.RecipientEmployeeId)
            .OnDelete(DeleteBehavior.NoAction);

        builder.HasOne(x => x.ActorEmployee)
            .WithMany()
            .HasForeignKey(x => x.ActorEmployeeId)
            .OnDelete(DeleteBehavior.NoAction);

        builder.HasOne(x => x.ProductApproval)
            .WithMany()
            .HasForeignKey(x => x.ProductApprovalId)
            .OnDelete(DeleteBehavior.NoAction);
    }
}

public class RevisionPortfolioMessageNotificationConfiguration : IEntityTypeConfiguration<RevisionPortfolioMessageNotification>
{
    public void Configure(EntityTypeBuilder<RevisionPortfolioMessageNotification> builder)
    {
        builder.HasIndex(x => new { x.ProductApprovalId, x.RevisionPortfolioMessageId });
        // Unique per recipient, type and message, so a second notification for the same recipient
        // and portfolio message fails on insert, and callers need to check for it or handle the
        // failure.
        builder.HasIndex(x => new { x.RecipientEmployeeId, x.Type, x.RevisionPortfolioMessageId }).IsUnique();

        builder.HasOne(x => x.RevisionPortfolioMessage)
            .WithMany()
            .HasForeignKey(x => x.RevisionPortfolioMessageId)
            .OnDelete(DeleteBehavior.NoAction);
    }
}

public class RevisionChecklistMessageNotificationConfiguration : IEntityTypeConfiguration<RevisionChecklistMessageNotification>
{
    public void Configure(EntityTypeBuilder<RevisionChecklistMessageNotification> builder)
    {
        builder.HasIndex(x => x.RevisionChecklistTaskMessageId);
        builder.HasIndex(x => new { x.RecipientEmployeeId, x.Type, x.RevisionChecklistTaskMessageId }).IsUnique();

        builder.HasOne(x => x.RevisionChecklistTaskMessage)
            .WithMany()
            .HasForeignKey(x => x.RevisionChecklistTaskMessageId)
            .OnDelete(DeleteBehavior.NoAction);
    }
}
