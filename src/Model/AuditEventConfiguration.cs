/*
 * Fluent mapping for AuditEvent: its key, its column lengths, and two indexes on creation time,
 * one on the time alone and one led by table name for date queries on a single table.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class AuditEventConfiguration : IEntityTypeConfiguration<AuditEvent>
{
    public void Configure(EntityTypeBuilder<AuditEvent> builder)
    {
        builder.HasKey(e => e.Id);
        builder.Property(e => e.CreatedDate).IsRequired();
        builder.Property(e => e.ChangedBy).HasMaxLength(100);
        // Action has no length attribute on the entity, so its 100-character limit comes only from
        // this line.
        builder.Property(e => e.Action).HasMaxLength(100);
        builder.Property(e => e.TableName).HasMaxLength(50);
        builder.Property(e => e.PrimaryKey).HasMaxLength(100);

        builder.HasIndex(e => e.CreatedDate);
        builder.HasIndex(e => new { e.TableName, e.CreatedDate });
    }
}
