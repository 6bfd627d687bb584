/*
 * Company record that can hold approvals, list addresses and contact people, link to products and
 * sit under a parent company. Only the contact fields carry length limits; Fax and Comment are
 * unbounded.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class Company
{
    public int Id { get; set; }

    [Required]
    [MaxLength(250)]
    public string Name { get; set; }

    [MaxLength(20)]
    public string OrgNumber { get; set; }

    [MaxLength(20)]
    public string CustomerNumber { get; set; }

    [MaxLength(50)]
    public string Phone { get; set; }

    public string Fax { get; set; }

    [MaxLength(100)]
    public string Email { get; set; }

    [MaxLength(100)]
    public string HomePage { get; set; }

    public string Comment { get; set; }

    public bool Enterprise { get; set; }

    /// <summary>
    /// Defaults to true both in the initializer and, through the configuration, in the database
    /// column.
    /// </summary>
    public bool IsActive { get; set; } = true;

    /// <summary>
    /// Optional link to another company; a null ParentId marks a top-level company.
    /// </summary>
    public int? ParentId { get; set; }
    public virtual Company Parent { get; set; }

    public virtual IList<Address> Addresses { get; set; }
    public virtual IList<Approval> Approvals { get; set; }
    public virtual IList<CompanyPerson> ContactPersons { get; set; }
    public virtual IList<ProductCompany> Products { get; set; }
}

public class CompanyConfiguration : IEntityTypeConfiguration<Company>
{
    public void Configure(EntityTypeBuilder<Company> builder)
    {
        builder.Property(x => x.IsActive)
            .HasDefaultValue(true);
    }
}
