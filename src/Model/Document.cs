/*
 * Base document record with file bytes, file metadata, an optional storage key and a required
 * language; ApprovalDocument extends it with an approval link. The configuration only caps text
 * lengths.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class Document
{
    public int Id { get; set; }
    public string Description { get; set; }
    /// <summary>
    /// FileData and StorageKey are both nullable; the class requires neither.
    /// </summary>
    public byte[] FileData { get; set; }
    public DateTime FileDate { get; set; }
    public string FileName { get; set; }
    public string FileType { get; set; }
    public string StorageKey { get; set; }

    public int LanguageId { get; set; }
    public virtual DocumentLanguage Language { get; set; }
}

public class DocumentConfiguration : IEntityTypeConfiguration<Document>
{
    public void Configure(EntityTypeBuilder<Document> builder)
    {
        builder.Property(x => x.Description)
            .HasMaxLength(250);

        builder.Property(x => x.FileName)
            .HasMaxLength(250);

        builder.Property(x => x.FileType)
            .HasMaxLength(50);

        builder.Property(x => x.StorageKey)
            .HasMaxLength(500);
    }
}
