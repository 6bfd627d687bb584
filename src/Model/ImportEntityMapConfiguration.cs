/*
 * Sets Entity Framework Core column rules for ImportEntityMap, limiting SourceEntityName and
 * NewEntityName to 250 characters each; other properties keep default conventions.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class ImportEntityMapConfiguration : IEntityTypeConfiguration<ImportEntityMap>
{
    public void Configure(EntityTypeBuilder<ImportEntityMap> builder)
    {
        builder.Property(x => x.SourceEntityName).HasMaxLength(250);

        builder.Property(x => x.NewEntityName).HasMaxLength(250);
    }
}
