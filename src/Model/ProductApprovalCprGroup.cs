/*
 * Join row linking a product approval to a CPR group; the configuration keys it on both ids.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class ProductApprovalCprGroup
{
    public int ProductApprovalId { get; set; }
    public virtual ProductApproval ProductApproval { get; set; }

    public int CprGroupId { get; set; }
    public virtual CprGroup CprGroup { get; set; }
}

public class ProductApprovalCprGroupConfiguration : IEntityTypeConfiguration<ProductApprovalCprGroup>
{
    /// <summary>
    /// The composite key lets each approval and CPR group pair exist only once.
    /// </summary>
    public void Configure(EntityTypeBuilder<ProductApprovalCprGroup> builder) =>
        builder.HasKey(k => new { k.ProductApprovalId, k.CprGroupId });
}
