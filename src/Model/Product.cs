/*
 * A named product belonging to one product approval, with manufacturers linked through
 * ProductCompany rows and a list of follow-ups.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class Product
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string EnName { get; set; }

    /// <summary>
    /// Non-nullable, so every product must belong to an approval.
    /// </summary>
    public int ProductApprovalId { get; set; }
    public virtual ProductApproval ProductApproval { get; set; }

    public virtual IList<ProductCompany> Manufacturers { get; set; }
    public virtual IList<FollowUp> FollowUps { get; set; }
}

public class ProductConfiguration : IEntityTypeConfiguration<Product>
{
    public void Configure(EntityTypeBuilder<Product> builder)
    {
        builder.Property(x => x.Name)
            .IsRequired()
            .HasMaxLength(250);
    }
}
