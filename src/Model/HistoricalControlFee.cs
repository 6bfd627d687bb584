using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class HistoricalControlFee
{
    public int Id { get; set; }

    public int ProjectId { get; set; }
    public virtual Project Project { get; set; }

    public int ControlFee { get; set; }
    public DateTime ValidToDate { get; set; }
}

public class HistoricalControlFeeConfiguration : IEntityTypeConfiguration<HistoricalControlFee>
{
    // CertContext has no set for this type, so the table name is given here.
    public void Configure(EntityTypeBuilder<HistoricalControlFee> builder) =>
        builder.ToTable("HistoricalControlFees");
}
