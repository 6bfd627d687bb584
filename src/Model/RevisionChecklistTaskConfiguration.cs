/*
 * Maps RevisionChecklistTask: requires a description of up to 500 characters, caps names, emails
 * and notes, ties each task to a required section and indexes tasks by section and order.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class RevisionChecklistTaskConfiguration : IEntityTypeConfiguration<RevisionChecklistTask>
{
    public void Configure(EntityTypeBuilder<RevisionChecklistTask> builder)
    {
        builder.Property(x => x.Description)
            .IsRequired()
            .HasMaxLength(500);

        builder.Property(x => x.ExternalDescription)
            .HasMaxLength(500);

        builder.Property(x => x.Owner)
            .HasMaxLength(200);

        builder.Property(x => x.OwnerEmail)
            .HasMaxLength(200);

        builder.Property(x => x.AssignedTo)
            .HasMaxLength(200);

        builder.Property(x => x.InternalNote)
            .HasMaxLength(1000);

        builder.Property(x => x.ProjectLeaderNote)
            .HasMaxLength(1000);

        builder.Property(x => x.CustomerNote)
            .HasMaxLength(1000);

        // Cascade means deleting a section deletes its tasks; the messages of those tasks are also
        // removed through the section's own cascade on messages.
        builder.HasOne(x => x.Section)
            .WithMany(x => x.Tasks)
            .IsRequired()
            .HasForeignKey(x => x.SectionId)
            .OnDelete(DeleteBehavior.Cascade);

        builder.HasIndex(x => new { x.SectionId, x.Order });
    }
}
