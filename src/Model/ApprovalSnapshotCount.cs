/*
 * Pre-counted approval totals per snapshot date, split by category, type and an optional group
 * whose name is stored next to its id. The indexes serve lookups by date together with type or
 * group. A filtered unique index keeps one row per grouped combination.
 */
using CertAdmin.Scheme.Utility;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class ApprovalSnapshotCount
{
    public int Id { get; set; }
    public DateTime SnapshotDate { get; set; }
    public ApprovalSnapshotCategory Category { get; set; }
    public ApprovalTypeId ApprovalTypeId { get; set; }
    /// <summary>
    /// Rows with a null GroupId escape the unique index. Two rows for the same date, category and
    /// type with GroupId null both save, while two with GroupId 7 collide.
    /// </summary>
    public int? GroupId { get; set; }
    public string GroupName { get; set; }
    public int Count { get; set; }
    public DateTime CreatedDate { get; set; }
}

public class ApprovalSnapshotCountConfiguration : IEntityTypeConfiguration<ApprovalSnapshotCount>
{
    public void Configure(EntityTypeBuilder<ApprovalSnapshotCount> builder)
    {
        builder.Property(x => x.GroupName)
            .HasMaxLength(150);

        builder.HasIndex(x => x.SnapshotDate);
        builder.HasIndex(x => new { x.SnapshotDate, x.Category, x.ApprovalTypeId });
        builder.HasIndex(x => new { x.SnapshotDate, x.Category, x.GroupId });

        // One count per date, category, type and group; rows without a group are not limited.
        builder.HasIndex(x => new { x.SnapshotDate, x.Category, x.ApprovalTypeId, x.GroupId })
            .IsUnique()
            .HasFilter("[GroupId] IS NOT NULL");
    }
}
