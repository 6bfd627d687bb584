/*
 * Models one numbered section of a revision checklist, with internal and external titles and
 * descriptions, state flags, tasks and messages. The mapping requires a parent checklist, cascades
 * deletes from it, caps text lengths and indexes sections by checklist and number.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CertAdmin.Scheme.Utility;

namespace CertAdmin.Scheme.Model;

public class RevisionChecklistSection
{
    public int Id { get; set; }
    
    [Display(Name = "Sjekkliste")]
    public virtual RevisionChecklist RevisionChecklist { get; set; }
    
    public int RevisionChecklistId { get; set; }

    [Display(Name = "Nummer")]
    public int SectionNumber { get; set; }
    
    [Display(Name = "Tittel")]
    public required string Title { get; set; }
    
    [Display(Name = "Beskrivelse")]
    public string? Description { get; set; }
    
    [Display(Name = "Eksternt navn")]
    public string? ExternalTitle { get; set; }
    
    [Display(Name = "Ekstern beskrivelse")]
    public string? ExternalDescription { get; set; }
    
    [Display(Name = "Intern")]
    public bool IsInternal { get; set; }
    
    [Display(Name = "Låst")]
    public bool IsLocked { get; set; }

    [Display(Name = "Ikke relevant")]
    public bool IsNotRelevant { get; set; }

    /// <summary>
    /// Both collections start empty, so code can add to them on new objects before anything is
    /// loaded.
    /// </summary>
    public virtual IList<RevisionChecklistTask> Tasks { get; set; } = new List<RevisionChecklistTask>();

    public virtual IList<RevisionChecklistTaskMessage> Messages { get; set; }
        = new List<RevisionChecklistTaskMessage>();
}

public class RevisionChecklistSectionConfiguration : IEntityTypeConfiguration<RevisionChecklistSection>
{
    public void Configure(EntityTypeBuilder<RevisionChecklistSection> builder)
    {
        builder.Property(x => x.Title)
            .IsRequired()
            .HasMaxLength(250);

        builder.Property(x => x.Description)
            .HasMaxLength(1000);

        builder.Property(x => x.ExternalTitle)
            .HasMaxLength(250);

        builder.Property(x => x.ExternalDescription)
            .HasMaxLength(1000);

        // Cascade means deleting a checklist deletes its sections, and through their own cascades
        // their tasks and messages.
        builder.HasOne(x => x.RevisionChecklist)
            .WithMany(x => x.Sections)
            .IsRequired()
            .HasForeignKey(x => x.RevisionChecklistId)
            .OnDelete(DeleteBehavior.Cascade);

        builder.HasIndex(x => new { x.RevisionChecklistId, x.SectionNumber });
    }
}
