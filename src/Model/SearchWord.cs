/*
 * Stores single search words, each required and capped at 500 characters by the mapping.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class SearchWord
{
    public int Id { get; set; }

    [Display(Name = "Oppdelte ord")]
    public string SingleWord { get; set; }
}

public class SearchWordConfiguration : IEntityTypeConfiguration<SearchWord>
{
    public void Configure(EntityTypeBuilder<SearchWord> builder)
    {
        // The two calls configure the same property and combine, so the column is both non-null
        // and limited to 500 characters.
        builder.Property(x => x.SingleWord)
            .HasMaxLength(500);

        builder.Property(x => x.SingleWord)
            .IsRequired();
    }
}
