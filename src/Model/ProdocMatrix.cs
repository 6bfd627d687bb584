/*
 * Describes a matrix entry with number, local and English names, author and publish date. Each
 * entry belongs to one standard and one status, links to product groups through join rows and owns
 * a list of documents. The configuration marks the text columns required and sets their lengths.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class ProdocMatrix
{
    public int Id { get; set; }
    public string Number { get; set; }
    public string Name { get; set; }
    public string EnName { get; set; }
    public string MadeBy { get; set; }
    public DateTime PublishedDate { get; set; }

    public int StandardId { get; set; }
    public virtual ProdocMatrixStandard Standard { get; set; }

    public int StatusId { get; set; }
    public virtual ProdocMatrixStatus Status { get; set; }

    public virtual IList<ProdocMatrixProductGroup> ProdocMatrixProductGroups { get; set; }
    public virtual IList<ProdocMatrixDocument> Documents { get; set; }
}

public class ProdocMatrixConfiguration : IEntityTypeConfiguration<ProdocMatrix>
{
    public void Configure(EntityTypeBuilder<ProdocMatrix> builder)
    {
        builder.Property(x => x.Number)
            .IsRequired()
            .HasMaxLength(50);

        builder.Property(x => x.Name)
            .IsRequired()
            .HasMaxLength(250);

        // EnName is required but has no maximum length, unlike the other text columns here.
        builder.Property(x => x.EnName)
            .IsRequired();

        builder.Property(x => x.MadeBy)
            .IsRequired()
            .HasMaxLength(250);
    }
}
