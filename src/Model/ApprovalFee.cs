/*
 * Fee classes per approval type: a required description and price code, an integer fee and an
 * integer interval. Approval points to a class through ApprovalFeeId while keeping its own fee
 * amount.
 */
using CertAdmin.Scheme.Utility;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class ApprovalFee
{
    public int Id { get; set; }

    public ApprovalTypeId ApprovalTypeId { get; set; }
    public virtual ApprovalType ApprovalType { get; set; }

    public string Description { get; set; }
    public string PriceCode { get; set; }
    public int Fee { get; set; }
    /// <summary>
    /// Interval is stored as a bare integer; no unit is fixed here.
    /// </summary>
    public int Interval { get; set; }
}

public class ApprovalFeeConfiguration : IEntityTypeConfiguration<ApprovalFee>
{
    public void Configure(EntityTypeBuilder<ApprovalFee> builder)
    {
        builder.Property(x => x.Description)
            .IsRequired()
            .HasMaxLength(255);

        builder.Property(x => x.PriceCode)
            .IsRequired()
            .HasMaxLength(50);
    }
}
