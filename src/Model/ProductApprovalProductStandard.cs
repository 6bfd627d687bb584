/*
 * Join row linking a product approval to a product standard; the configuration keys it on both
 * ids.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class ProductApprovalProductStandard
{
    public int ProductApprovalId { get; set; }
    public virtual ProductApproval ProductApproval { get; set; }

    public int ProductStandardId { get; set; }
    public virtual ProductStandard ProductStandard { get; set; }
}

public class ProductApprovalProductStandardConfiguration : IEntityTypeConfiguration<ProductApprovalProductStandard>
{
    /// <summary>
    /// The composite key lets each approval and standard pair be stored only once, so a repeated
    /// link is rejected.
    /// </summary>
    public void Configure(EntityTypeBuilder<ProductApprovalProductStandard> builder) =>
        builder.HasKey(k => new { k.ProductApprovalId, k.ProductStandardId });
}
