/*
 * Defines three product number entities, Nobb, Nrf and Gtin, each a single Number linked to
 * product approvals through its own join entity, plus their Entity Framework Core mappings. Each
 * mapping makes Number required, caps its length and puts a unique index on it, so one row stands
 * for one number and many approvals can share it.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class Nobb
{
    public int Id { get; set; }
    public string Number { get; set; }

    /// <summary>
    /// Join rows to approvals; the composite key on ProductApprovalNobb keeps each approval and
    /// number pair unique.
    /// </summary>
    public virtual IList<ProductApprovalNobb> ProductApprovalNobbs { get; set; }
}

public class Nrf
{
    public int Id { get; set; }
    public string Number { get; set; }

    public virtual IList<ProductApprovalNrf> ProductApprovalNrfs { get; set; }
}

public class Gtin
{
    public int Id { get; set; }
    public string Number { get; set; }

    public virtual IList<ProductApprovalGtin> ProductApprovalGtins { get; set; }
}

public class NobbConfiguration : IEntityTypeConfiguration<Nobb>
{
    public void Configure(EntityTypeBuilder<Nobb> builder)
    {
        builder.Property(x => x.Number)
            .HasMaxLength(12);

        builder.Property(x => x.Number)
            .IsRequired();

        // Inserting a second row with an existing number fails at the database, so callers must
        // look up the number first and reuse its row.
        builder.HasIndex(x => x.Number)
            .IsUnique();
    }
}

public class NrfConfiguration : IEntityTypeConfiguration<Nrf>
{
    public void Configure(EntityTypeBuilder<Nrf> builder)
    {
        builder.Property(x => x.Number)
            .HasMaxLength(7);

        builder.Property(x => x.Number)
            .IsRequired();

        builder.HasIndex(x => x.Number)
            .IsUnique();
    }
}

public class GtinConfiguration : IEntityTypeConfiguration<Gtin>
{
    public void Configure(EntityTypeBuilder<Gtin> builder)
    {
        builder.Property(x => x.Number)
            .HasMaxLength(13);

        builder.Property(x => x.Number)
            .IsRequired();

        builder.HasIndex(x => x.Number)
            .IsUnique();
    }
}
