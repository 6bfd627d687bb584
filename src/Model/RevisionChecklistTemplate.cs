/*
 * Defines revision checklist templates per approval type, each with names, descriptions and
 * template sections, and maps them with length limits and one seeded standard template.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CertAdmin.Scheme.Utility;

namespace CertAdmin.Scheme.Model;

public class RevisionChecklistTemplate
{
    public int Id { get; set; }
    public ApprovalTypeId ApprovalTypeId { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public string ExternalTitle { get; set; }
    public string ExternalDescription { get; set; }
    public virtual IList<RevisionChecklistTemplateSection> Sections { get; set; }
        = new List<RevisionChecklistTemplateSection>();
}

public class RevisionChecklistTemplateConfiguration : IEntityTypeConfiguration<RevisionChecklistTemplate>
{
    /// <summary>
    /// Besides the column rules, this inserts a seed row through migrations: its Id 1 must be given
    /// explicitly, and editing any seeded value makes the next migration update that row.
    /// </summary>
    public void Configure(EntityTypeBuilder<RevisionChecklistTemplate> builder)
    {
        // Name is the only required template text; the descriptions and external title may be
        // null.
        builder.Property(x => x.Name)
            .IsRequired()
            .HasMaxLength(250);

        builder.Property(x => x.Description)
            .HasMaxLength(1000);

        builder.Property(x => x.ExternalTitle)
            .HasMaxLength(250);

        builder.Property(x => x.ExternalDescription)
            .HasMaxLength(1000);  

        // Seed data for standard 5-year revision template
        builder.HasData(
            new RevisionChecklistTemplate { 
                Id = 1, 
                ApprovalTypeId = ApprovalTypeId.TG,
                Name = "Standard 5-års revisjon",
                Description = "Standard mal for 5-års revisjon av teknisk godkjenning",
                ExternalTitle = "Standard 5-års revisjon",
                ExternalDescription = "Standard mal for 5-års revisjon av teknisk godkjenning"
            }
        );
    }
}
