/*
 * Join row naming a company as a manufacturer of a product, keyed on both ids.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class ProductCompany
{
    public int ProductId { get; set; }
    public virtual Product Product { get; set; }

    public int CompanyId { get; set; }
    public virtual Company Company { get; set; }
}

public class ProductCompanyConfiguration : IEntityTypeConfiguration<ProductCompany>
{
    public void Configure(EntityTypeBuilder<ProductCompany> builder)
    {
        // One row per product and company pair, so a manufacturer is linked to a product at most
        // once.
        builder.HasKey(x => new { x.ProductId, x.CompanyId });
    }
}
