/*
 * Lookup of approval kinds keyed by the ApprovalTypeId enum. Code, Name and both descriptions are
 * required; Code is capped at ten characters and Name at fifty.
 */
using CertAdmin.Scheme.Utility;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class ApprovalType
{
    /// <summary>
    /// The key is the enum itself, so rows must use the enum's numbers, as the example does with
    /// ApprovalTypeId.TG.
    /// </summary>
    public ApprovalTypeId Id { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public string DescriptionEnglish { get; set; }
}

public class ApprovalTypeConfiguration : IEntityTypeConfiguration<ApprovalType>
{
    public void Configure(EntityTypeBuilder<ApprovalType> builder)
    {
        builder.Property(x => x.Code)
            .IsRequired()
            .HasMaxLength(10);

        builder.Property(x => x.Name)
            .IsRequired()
            .HasMaxLength(50);

        builder.Property(x => x.Description)
            .IsRequired();

        builder.Property(x => x.DescriptionEnglish)
            .IsRequired();
    }
}
