/*
 * Join row between a person approval and one scope; its configuration keys the row on both foreign
 * keys together.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class PersonApprovalScope
{
    public int PersonApprovalId { get; set; }
    public virtual PersonApproval PersonApproval { get; set; }

    public int ScopeId { get; set; }
    public virtual Scopes Scope { get; set; }
}

public class PersonApprovalScopeConfiguration : IEntityTypeConfiguration<PersonApprovalScope>
{
    /// <summary>
    /// With a composite key, each approval and scope pair can be stored only once, so linking the
    /// same scope twice is rejected.
    /// </summary>
    public void Configure(EntityTypeBuilder<PersonApprovalScope> builder) =>
        builder.HasKey(k => new { k.PersonApprovalId, k.ScopeId });
}
