/*
 * Approval subtype for certified persons, stored in the Approvals table. It holds the required
 * person, an optional employer, discipline, standard and level, and a flag for missing invoice
 * details with its date. Its configuration only maps Employer.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class PersonApproval : Approval
{
    /// <summary>
    /// Required in the class, but rows of other approval kinds share the table, so EF makes the
    /// column nullable.
    /// </summary>
    public int CertifiedPersonId { get; set; }
    public virtual CertifiedPerson CertifiedPerson { get; set; }

    public int? EmployerId { get; set; }
    public virtual Company Employer { get; set; }

    public int? ApprovalDisciplineId { get; set; }
    public virtual ApprovalDiscipline ApprovalDiscipline { get; set; }

    public int? StandardId { get; set; }
    public virtual ApprovalStandard Standard { get; set; }

    public int? LevelId { get; set; }
    public virtual ApprovalLevel Level { get; set; }

    public bool MissingInvoiceInfo { get; set; }
    public DateTime? MissingInvoiceInfoDate { get; set; }

    public virtual IList<PersonApprovalScope> PersonApprovalScopes { get; set; }
}

public class PersonApprovalConfiguration : IEntityTypeConfiguration<PersonApproval>
{
    public void Configure(EntityTypeBuilder<PersonApproval> builder)
    {
        // WithMany() with no inverse, so Company keeps no list of the approvals that name it as
        // employer.
        builder.HasOne(x => x.Employer)
            .WithMany();
    }
}
