using CertAdmin.Scheme.Utility;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class ApprovalStatus
{
    public ApprovalStatusId Id { get; set; }
    public string Name { get; set; }
}

public class ApprovalStatusConfiguration : IEntityTypeConfiguration<ApprovalStatus>
{
    public void Configure(EntityTypeBuilder<ApprovalStatus> builder)
    {
        // An enum key gets no value generation by convention; the table keeps its identity column.
        builder.Property(x => x.Id)
            .UseIdentityColumn();

        builder.Property(x => x.Name)
            .IsRequired()
            .HasMaxLength(50);
    }
}
