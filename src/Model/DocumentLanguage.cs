/*
 * Language a document is written in: a required code, a required name and a required file suffix
 * of at most five characters, plus a Publish flag. Each Document points to one through LanguageId.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class DocumentLanguage
{
    public int Id { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public string Suffix { get; set; }
    public bool Publish { get; set; }
}

public class DocumentLanguageConfiguration : IEntityTypeConfiguration<DocumentLanguage>
{
    public void Configure(EntityTypeBuilder<DocumentLanguage> builder)
    {
        builder.Property(x => x.Code)
            .IsRequired()
            .HasMaxLength(10);

        builder.Property(x => x.Name)
            .IsRequired()
            .HasMaxLength(50);

        builder.Property(x => x.Suffix)
            .IsRequired()
            .HasMaxLength(5);
    }
}
