/*
 * A product group with local and English names, arranged in a tree through an optional parent, and
 * reached from approvals and matrices through join rows.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class ProductGroup
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string EnName { get; set; }

    /// <summary>
    /// Nullable, so a top-level group has no parent; every other group points at its parent group.
    /// </summary>
    public int? ParentId { get; set; }
    public virtual ProductGroup Parent { get; set; }

    public virtual IList<ProductApprovalProductGroup> ProductApprovalProductGroups { get; set; }
    public virtual IList<ProdocMatrixProductGroup> ProdocMatrixProductGroups { get; set; }
}

public class ProductGroupConfiguration : IEntityTypeConfiguration<ProductGroup>
{
    public void Configure(EntityTypeBuilder<ProductGroup> builder)
    {
        builder.Property(x => x.Name)
            .IsRequired()
            .HasMaxLength(150);

        // EnName has a length limit but is not required, unlike Name.
        builder.Property(x => x.EnName)
            .HasMaxLength(150);
    }
}
