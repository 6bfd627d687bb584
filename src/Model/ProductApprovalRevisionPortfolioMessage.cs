/*
 * Defines two EF Core entities that belong to a product approval. One is a free-text note written
 * either by a linked employee or by an author given only as a name and email. The other is an
 * audit row that records each change to an approval's valid-to date, with the original, previous
 * and new dates. The two configuration classes set column lengths, indexes and delete rules. Both
 * entities are removed by a database cascade along with their approval, but links to employees
 * never cascade.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class ProductApprovalRevisionPortfolioMessage
{
    public int Id { get; set; }

    public int ProductApprovalId { get; set; }
    public virtual ProductApproval ProductApproval { get; set; }

    /// <summary>
    /// Nullable, so a note can exist without a linked employee, and AuthorName is then the only
    /// record of who wrote it.
    /// </summary>
    public int? AuthorEmployeeId { get; set; }
    public virtual Employee AuthorEmployee { get; set; }

    [Display(Name = "Forfatter")]
    public required string AuthorName { get; set; }

    [Display(Name = "Forfatter e-post")]
    public string AuthorEmail { get; set; }

    [Display(Name = "Notat")]
    [DataType(DataType.MultilineText)]
    public required string Text { get; set; }

    /// <summary>
    /// Set from the application clock in UTC when the object is constructed, not by a database
    /// default, so rows inserted outside EF Core must supply it themselves.
    /// </summary>
    [Display(Name = "Opprettet")]
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
}

public class ProductApprovalValidToExtension
{
    public int Id { get; set; }

    public int ProductApprovalId { get; set; }
    public virtual ProductApproval ProductApproval { get; set; }

    public DateTime OriginalValidToDate { get; set; }
    public DateTime PreviousValidToDate { get; set; }
    public DateTime NewValidToDate { get; set; }

    public DateTime ExtendedAt { get; set; } = DateTime.UtcNow;
    public int? ExtendedByEmployeeId { get; set; }
    public virtual Employee ExtendedByEmployee { get; set; }
}

public class ProductApprovalRevisionPortfolioMessageConfiguration : IEntityTypeConfiguration<ProductApprovalRevisionPortfolioMessage>
{
    public void Configure(EntityTypeBuilder<ProductApprovalRevisionPortfolioMessage> builder)
    {
        builder.Property(x => x.AuthorName)
            .IsRequired()
            .HasMaxLength(200);

        builder.Property(x => x.AuthorEmail)
            .HasMaxLength(200);

        builder.Property(x => x.Text)
            .IsRequired()
            .HasMaxLength(2000);

        // Composite index serving lookups of one approval's notes in creation order.
        builder.HasIndex(x => new { x.ProductApprovalId, x.CreatedAt });
        builder.HasIndex(x => x.AuthorEmployeeId);

        builder.HasOne(x => x.ProductApproval)
            .WithMany()
            .HasForeignKey(x => x.ProductApprovalId)
            .OnDelete(DeleteBehavior.Cascade);

        // NoAction means the database does not propagate the deletion of an employee, so notes
        // that reference that employee must be cleared or repointed first.
        builder.HasOne(x => x.AuthorEmployee)
            .WithMany()
            .HasForeignKey(x => x.AuthorEmployeeId)
            .OnDelete(DeleteBehavior.NoAction);
    }
}

public class ProductApprovalValidToExtensionConfiguration : IEntityTypeConfiguration<ProductApprovalValidToExtension>
{
    public void Configure(EntityTypeBuilder<ProductApprovalValidToExtension> builder)
    {
        builder.HasIndex(x => new { x.ProductApprovalId, x.ExtendedAt });
        builder.HasIndex(x => x.ExtendedByEmployeeId);

        builder.HasOne(x => x.ProductApproval)
            .WithMany()
            .HasForeignKey(x => x.ProductApprovalId)
            .OnDelete(DeleteBehavior.Cascade);

        builder.HasOne(x => x.ExtendedByEmployee)
            .WithMany()
            .HasForeignKey(x => x.ExtendedByEmployeeId)
            .OnDelete(DeleteBehavior.NoAction);
    }
}
