/*
 * Models a revision checklist tied to one approval, holding its title, notes, creation and
 * completion details and its sections. The mapping caps string lengths, requires the approval link
 * and, through a filtered unique index, allows only one active checklist per approval while
 * inactive ones can accumulate.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class RevisionChecklist
{
    public int Id { get; set; }
    
    [Display(Name = "Godkjenning")]
    public virtual Approval? Approval { get; set; }
    
    public int ApprovalId { get; set; }
    
    [Display(Name = "Tittel")]
    public required string Title { get; set; }
    
    [Display(Name = "Opprettet av")]
    public string? CreatedBy { get; set; }
    
    [Display(Name = "Internnotat")]
    [DataType(DataType.MultilineText)]
    public string? InternalNote { get; set; }
    
    [Display(Name = "Opprettet")]
    public DateTime CreatedDate { get; set; } = DateTime.UtcNow;

    [Display(Name = "Aktiv")]
    public bool IsActive { get; set; }

    [Display(Name = "Ferdigstilt")]
    public DateTime? CompletedAt { get; set; }

    [Display(Name = "Ferdigstilt av")]
    public string? CompletedBy { get; set; }

    public virtual IList<RevisionChecklistSection> Sections { get; set; } = new List<RevisionChecklistSection>();
}

public class RevisionChecklistConfiguration : IEntityTypeConfiguration<RevisionChecklist>
{
    public void Configure(EntityTypeBuilder<RevisionChecklist> builder)
    {
        builder.Property(x => x.Title)
            .HasMaxLength(250);

        builder.Property(x => x.CreatedBy)
            .HasMaxLength(100);

        builder.Property(x => x.InternalNote)
            .HasMaxLength(2000);

        builder.Property(x => x.CompletedBy)
            .HasMaxLength(200);

        // With NoAction, deleting an approval does not remove its checklists; the database rejects
        // the delete while any checklist still references it.
        builder.HasOne(x => x.Approval)
            .WithMany(x => x.RevisionChecklists)
            .IsRequired()
            .HasForeignKey(x => x.ApprovalId)
            .OnDelete(DeleteBehavior.NoAction);

        // For example, approval 7 may have any number of rows with IsActive false but only one
        // with true, so the old checklist must be deactivated no later than the save that
        // activates a new one.
        builder.HasIndex(x => x.ApprovalId)
            .HasFilter("[IsActive] = 1")
            .IsUnique(true);
    }
}
