/*
 * Point-in-time copy of one approval's type, status and issue date. Each row is stamped with the
 * snapshot date it belongs to and the time it was written.
 */
using CertAdmin.Scheme.Utility;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class ApprovalSnapshot
{
    public int Id { get; set; }
    public DateTime SnapshotDate { get; set; }

    public int ApprovalId { get; set; }
    public virtual Approval Approval { get; set; }

    public ApprovalTypeId ApprovalTypeId { get; set; }
    public ApprovalStatusId ApprovalStatusId { get; set; }
    public DateTime? IssuedDate { get; set; }
    public DateTime CreatedDate { get; set; }
}

public class ApprovalSnapshotConfiguration : IEntityTypeConfiguration<ApprovalSnapshot>
{
    public void Configure(EntityTypeBuilder<ApprovalSnapshot> builder)
    {
        builder.HasIndex(x => x.SnapshotDate);
        // Serves queries by date and type; the single-column index covers queries by date alone.
        builder.HasIndex(x => new { x.SnapshotDate, x.ApprovalTypeId });
    }
}
