/*
 * Join between a company and a person that also records the email used for that contact.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class CompanyPerson
{
    public int Id { get; set; }

    public int CompanyId { get; set; }
    public virtual Company Company { get; set; }

    public int PersonId { get; set; }
    public virtual Person Person { get; set; }

    [Required]
    [MaxLength(255)]
    public string Email { get; set; }
}

public class CompanyPersonConfiguration : IEntityTypeConfiguration<CompanyPerson>
{
    public void Configure(EntityTypeBuilder<CompanyPerson> builder)
    {
        // A person is linked to a given company at most once; a second row for the same pair is
        // refused on save.
        builder.HasIndex(x => new { x.CompanyId, x.PersonId })
            .IsUnique();
    }
}
