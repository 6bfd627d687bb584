/*
 * Links product approvals to Nobb, Nrf and Gtin numbers through three many-to-many join entities,
 * each holding both foreign keys and their navigations.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class ProductApprovalNobb
{
    public virtual ProductApproval ProductApproval { get; set; }
    public int ProductApprovalId { get; set; }

    public virtual Nobb Nobb { get; set; }
    public int NobbId { get; set; }
}

public class ProductApprovalNrf
{
    public virtual ProductApproval ProductApproval { get; set; }
    public int ProductApprovalId { get; set; }

    public virtual Nrf Nrf { get; set; }
    public int NrfId { get; set; }
}

public class ProductApprovalGtin
{
    public virtual ProductApproval ProductApproval { get; set; }
    public int ProductApprovalId { get; set; }

    public virtual Gtin Gtin { get; set; }
    public int GtinId { get; set; }
}

/// <summary>
/// The key is the pair of foreign keys, so an approval can link to a given number at most once and
/// no separate Id column exists; adding the same pair twice fails on save.
/// </summary>
public class ProductApprovalNobbConfiguration : IEntityTypeConfiguration<ProductApprovalNobb>
{
    public void Configure(EntityTypeBuilder<ProductApprovalNobb> builder) => builder.HasKey(k =>
        new { k.ProductApprovalId, k.NobbId });
}

/// <summary>
/// Same composite-key rule as the Nobb join, applied to Nrf numbers.
/// </summary>
public class ProductApprovaNrfConfiguration : IEntityTypeConfiguration<ProductApprovalNrf>
{
    public void Configure(EntityTypeBuilder<ProductApprovalNrf> builder) => builder.HasKey(k =>
        new { k.ProductApprovalId, k.NrfId });
}

/// <summary>
/// Same composite-key rule as the Nobb join, applied to Gtin numbers.
/// </summary>
public class ProductApprovalGtinConfiguration : IEntityTypeConfiguration<ProductApprovalGtin>
{
    public void Configure(EntityTypeBuilder<ProductApprovalGtin> builder) => builder.HasKey(k =>
        new { k.ProductApprovalId, k.GtinId });
}
