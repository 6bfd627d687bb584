/*
 * Saved grid view layout owned by one employee. It holds a storage key, a name, a JSON payload, a
 * visibility level and two timestamps, plus the shares that open it to other employees. The
 * configuration makes every text field required. It defaults visibility to Private and both times
 * to the database's UTC clock, and indexes templates by owner and key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class GridViewTemplate
{
    public int Id { get; set; }

    /// <summary>
    /// A non-nullable int, so the relationship is required, and by EF convention deleting the owner
    /// deletes the template.
    /// </summary>
    public int OwnerEmployeeId { get; set; }
    public virtual Employee OwnerEmployee { get; set; }

    public string StorageKey { get; set; }
    public string Name { get; set; }
    /// <summary>
    /// No length cap, so on SQL Server the column is unbounded nvarchar.
    /// </summary>
    public string PayloadJson { get; set; }
    public GridViewTemplateVisibility Visibility { get; set; }
    public DateTime CreatedAt { get; set; }
    public DateTime UpdatedAt { get; set; }

    public virtual IList<GridViewTemplateShare> Shares { get; set; }
}

public class GridViewTemplateConfiguration : IEntityTypeConfiguration<GridViewTemplate>
{
    public void Configure(EntityTypeBuilder<GridViewTemplate> builder)
    {
        builder.Property(x => x.StorageKey)
            .IsRequired()
            .HasMaxLength(150);

        builder.Property(x => x.Name)
            .IsRequired()
            .HasMaxLength(150);

        builder.Property(x => x.PayloadJson)
            .IsRequired();

        builder.Property(x => x.Visibility)
            .HasDefaultValue(GridViewTemplateVisibility.Private);

        // The database fills both times when the insert leaves them unset.
        builder.Property(x => x.CreatedAt)
            .HasDefaultValueSql("SYSUTCDATETIME()");

        builder.Property(x => x.UpdatedAt)
            .HasDefaultValueSql("SYSUTCDATETIME()");

        // Non-unique index for listing one owner's templates under a storage key.
        builder.HasIndex(x => new { x.OwnerEmployeeId, x.StorageKey });

        // One template per owner, storage key and name.
        builder.HasIndex(x => new { x.OwnerEmployeeId, x.StorageKey, x.Name })
            .IsUnique();
    }
}
