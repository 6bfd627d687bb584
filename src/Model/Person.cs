/*
 * Person is the base row of the People table, shared with CertifiedPerson and Employee. It holds
 * names, contact details, publish flags, logon access and links to approvals and companies. The
 * configuration sizes the Discriminator column, makes NormalizedEmail a stored computed column and
 * indexes it for employees with an email.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class Person
{
    public int Id { get; set; }

    [Required]
    [MaxLength(250)]
    public string FirstName { get; set; }

    [Required]
    [MaxLength(250)]
    public string LastName { get; set; }

    [MaxLength(100)]
    public string Email { get; set; }

    [MaxLength(100)]
    public string NormalizedEmail { get; set; }

    [MaxLength(100)]
    public string PrivateEmail { get; set; }

    [MaxLength(50)]
    public string Phone { get; set; }

    [MaxLength(50)]
    public string Mobile { get; set; }

    [MaxLength(50)]
    public string Fax { get; set; }

    public string Comment { get; set; }

    public bool LogonAccess { get; set; }
    public bool PublishEmail { get; set; }
    public bool PublishPhone { get; set; }
    public bool PublishMobile { get; set; }

    public virtual IList<Approval> ApprovalOfficerForApprovals { get; set; }
    public virtual IList<CompanyPerson> ContactForCompanies { get; set; }
    public virtual IList<ProductApproval> ContactForProductApprovals { get; set; }
}

public class PersonConfiguration : IEntityTypeConfiguration<Person>
{
    public void Configure(EntityTypeBuilder<Person> builder)
    {
        // Person, CertifiedPerson and Employee share the People table (TPH).
        builder.Property<string>("Discriminator")
            .HasMaxLength(128);

        // Stored computed column: the database keeps it in step with Email.
        builder.Property(x => x.NormalizedEmail)
            .HasComputedColumnSql("LOWER(LTRIM(RTRIM([Email])))", stored: true);

        // Not unique. Only Employee rows with a non-empty Email are indexed, so lookups over other
        // people or blank emails get no help from this index.
        builder.HasIndex(x => x.NormalizedEmail)
            .HasDatabaseName("IX_People_NormalizedEmail_Employee")
            .HasFilter("[Discriminator] = N'Employee' AND [Email] IS NOT NULL AND [Email] <> N''");
    }
}
