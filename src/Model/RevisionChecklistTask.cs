/*
 * Models a task inside a checklist section, with owner and assignee, approvals by project leader
 * and quality assurer, due and completion dates and notes, and maps the messages attached to
 * sections and tasks. A message always belongs to a section and may also point to one task and to
 * an earlier message it replies to, forming reply chains. Deleting a section removes its messages,
 * while deleting a task or a replied-to message only clears the link on messages that Entity
 * Framework is tracking.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CertAdmin.Scheme.Utility;

namespace CertAdmin.Scheme.Model;

public class RevisionChecklistTask
{
    public int Id { get; set; }
    
    [Display(Name = "Seksjon")]
    public virtual RevisionChecklistSection? Section { get; set; }
    
    public int SectionId { get; set; }
    
    [Display(Name = "Beskrivelse")]
    public string? Description { get; set; }

    [Display(Name = "Ekstern beskrivelse")]
    public string? ExternalDescription { get; set; }

    [Display(Name = "Intern")]
    public bool IsInternal { get; set; }

    /// <summary>
    /// Owner, OwnerEmail and AssignedTo are required members, so every object initializer must set
    /// them.
    /// </summary>
    [Display(Name = "Eier")]
    public required string Owner { get; set; }
    
    [Display(Name = "Eier e-post")]
    public required string OwnerEmail { get; set; }
    
    [Display(Name = "Eier dato")]
    [DisplayFormat(DataFormatString = "{0:d}", ApplyFormatInEditMode = true)]
    public DateTime? OwnerDate { get; set; }
    
    [Display(Name = "Tildelt")]
    public required string AssignedTo { get; set; }
    
    /// <summary>
    /// These flags record the approvals given; RequiresProjectLeaderApproval and
    /// RequiresQualityAssurerApproval below state whether each one is needed.
    /// </summary>
    [Display(Name = "Prosjektleder godkjent")]
    public bool ProjectLeaderApproved { get; set; }
    
    [Display(Name = "Kvalitetssikrer godkjent")]
    public bool QualityAssurerApproved { get; set; }

    /// <summary>
    /// Position of the task inside its section; it is indexed together with SectionId, and the
    /// index is not unique.
    /// </summary>
    [Display(Name = "Rekkefølge")]
    public int Order { get; set; }

    [Display(Name = "Frist")]
    public DateTime? DueDate { get; set; }

    [Display(Name = "Fullført dato")]
    [DisplayFormat(DataFormatString = "{0:g}", ApplyFormatInEditMode = true)]
    public DateTime? CompletedAt { get; set; }

    [Display(Name = "Internnotat")]
    [DataType(DataType.MultilineText)]
    public string? InternalNote { get; set; }
    
    [Display(Name = "Prosjektleder notat")]
    [DataType(DataType.MultilineText)]
    public string? ProjectLeaderNote { get; set; }
    
    [Display(Name = "Kundenotat")]
    [DataType(DataType.MultilineText)]
    public string? CustomerNote { get; set; }
    
    public bool RequiresDocument { get; set; }
    
    public bool RequiresProjectLeaderApproval { get; set; }
    
    public bool RequiresQualityAssurerApproval { get; set; }

    [Display(Name = "Aktiv")]
    public bool IsActive { get; set; }

    [Display(Name = "Låst")]
    public bool IsLocked { get; set; }

    [Display(Name = "Ikke relevant")]
    public bool IsNotRelevant { get; set; }

    public virtual IList<RevisionChecklistTaskMessage> Messages { get; set; }
        = new List<RevisionChecklistTaskMessage>();
}

public class RevisionChecklistTaskMessageConfiguration : IEntityTypeConfiguration<RevisionChecklistTaskMessage>
{
    public void Configure(EntityTypeBuilder<RevisionChecklistTaskMessage> builder)
    {
        builder.Property(x => x.AuthorEmail)
            .IsRequired()
            .HasMaxLength(200);

        builder.Property(x => x.ExternalComment)
            .IsRequired()
            .HasMaxLength(2000);

        builder.Property(x => x.FileName)
            .HasMaxLength(250);

        builder.Property(x => x.FileType)
            .HasMaxLength(50);

        builder.Property(x => x.StorageKey)
            .HasMaxLength(500);

        builder.HasOne(x => x.Section)
            .WithMany(x => x.Messages)
            .HasForeignKey(x => x.RevisionChecklistSectionId)
            .IsRequired()
            .OnDelete(DeleteBehavior.Cascade);

        // ClientSetNull clears RevisionChecklistTaskId only on loaded messages; messages not
        // loaded still reference the task, so the database refuses the task delete until they are
        // loaded or changed.
        builder.HasOne(x => x.Task)
            .WithMany(x => x.Messages)
            .HasForeignKey(x => x.RevisionChecklistTaskId)
            .IsRequired(false)
            .OnDelete(DeleteBehavior.ClientSetNull);

        // Self-reference with no inverse collection: a reply can reach its parent, but a parent
        // has no list of its replies.
        builder.HasOne(x => x.ReplyToMessage)
            .WithMany()
            .HasForeignKey(x => x.ReplyToMessageId)
            .IsRequired(false)
            .OnDelete(DeleteBehavior.ClientSetNull);
    }
}
