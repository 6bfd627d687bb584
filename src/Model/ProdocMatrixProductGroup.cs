/*
 * Join row for the many-to-many link between matrices and product groups; the configuration keys
 * it on both ids.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class ProdocMatrixProductGroup
{
    public int ProdocMatrixId { get; set; }
    public virtual ProdocMatrix ProdocMatrix { get; set; }

    public int ProductGroupId { get; set; }
    public virtual ProductGroup ProductGroup { get; set; }
}

public class ProdocMatrixProductGroupConfiguration : IEntityTypeConfiguration<ProdocMatrixProductGroup>
{
    /// <summary>
    /// The pair of ids is the key, so a matrix can be linked to the same product group only once.
    /// </summary>
    public void Configure(EntityTypeBuilder<ProdocMatrixProductGroup> builder) => builder.HasKey(k =>
        new { k.ProdocMatrixId, k.ProductGroupId });
}
