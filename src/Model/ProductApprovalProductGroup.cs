/*
 * Join row linking a product approval to a product group; the configuration keys it on both ids.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class ProductApprovalProductGroup
{
    public int ProductApprovalId { get; set; }
    public virtual ProductApproval ProductApproval { get; set; }

    public int ProductGroupId { get; set; }
    public virtual ProductGroup ProductGroup { get; set; }
}

public class ProductApprovalProductGroupConfiguration : IEntityTypeConfiguration<ProductApprovalProductGroup>
{
    /// <summary>
    /// The composite key lets each approval be linked to a given product group only once.
    /// </summary>
    public void Configure(EntityTypeBuilder<ProductApprovalProductGroup> builder) =>
        builder.HasKey(k => new { k.ProductApprovalId, k.ProductGroupId });
}
