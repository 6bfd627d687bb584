/*
 * Approval is the shared record for every kind of certificate: number, texts in two languages,
 * type and status, fee, the companies and staff involved, lifecycle dates, and links to coverages,
 * duplicates and revision checklists. Subtypes such as PersonApproval extend it in the same table
 * and are told apart by the Discriminator shadow column. ApprovalConfiguration sets lengths and
 * required fields. It also adds the index by Id and the unique index on ETA numbers, and decides
 * which side of the coverage and duplicate links blocks a delete.
 */
using CertAdmin.Scheme.Utility;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class Approval
{
    public int Id { get; set; }

    public string Number { get; set; }
    public string Name { get; set; }
    public string EnName { get; set; }
    public string Description { get; set; }
    public string EnDescription { get; set; }
    public string Comment { get; set; }
    public string Accredited { get; set; }

    /// <summary>
    /// Enum key into ApprovalType. The unique index in the configuration filters on its stored
    /// number 3.
    /// </summary>
    public ApprovalTypeId ApprovalTypeId { get; set; }
    public virtual ApprovalType ApprovalType { get; set; }

    public ApprovalStatusId ApprovalStatusId { get; set; }
    public virtual ApprovalStatus ApprovalStatus { get; set; }
    public string StatusChangedBy { get; set; }
    public string StatusComment { get; set; }
    public DateTime? StatusDate { get; set; }

    /// <summary>
    /// ApprovalFee is a plain amount. ApprovalFeeId is the foreign key for ApprovalFeeClass, found
    /// by EF's rule of principal type name plus Id.
    /// </summary>
    public int? ApprovalFee { get; set; }
    public int? ApprovalFeeId { get; set; }
    public virtual ApprovalFee ApprovalFeeClass { get; set; }

    public int? HolderId { get; set; }
    public virtual Company Holder { get; set; }

    public int? IssuerId { get; set; }
    public virtual Company Issuer { get; set; }

    public int? InitialProjectId { get; set; }
    public virtual Project InitialProject { get; set; }

    public int? ApprovalOfficerId { get; set; }
    public virtual Person ApprovalOfficer { get; set; }

    public int? HeadOfResearchId { get; set; }
    public virtual Employee HeadOfResearch { get; set; }
    public string HeadOfResearchComment { get; set; }

    public int? QualityAssurerId { get; set; }
    public virtual Employee QualityAssurer { get; set; }

    public int? RevisionOfficerId { get; set; }
    public virtual Employee RevisionOfficer { get; set; }

    public DateTime? ApplicationDate { get; set; }
    public DateTime? IssuedDate { get; set; }
    public DateTime? ValidToDate { get; set; }
    public DateTime? RevisedDate { get; set; }
    public DateTime? CorrectedDate { get; set; }
    public DateTime? RevocedDate { get; set; }
    public DateTime? RenewalSentDate { get; set; }
    public DateTime? RenewalRecvDate { get; set; }

    public virtual IList<ApprovalDuplicate> Duplicates { get; set; }
    public virtual IList<ApprovalCoverage> CoveredBy { get; set; }
    public virtual IList<ApprovalCoverage> CoveredCertificates { get; set; }
    public virtual IList<RevisionChecklist> RevisionChecklists { get; set; }
}

public class ApprovalConfiguration : IEntityTypeConfiguration<Approval>
{
    public void Configure(EntityTypeBuilder<Approval> builder)
    {
        builder.Property(x => x.Number)
            .IsRequired()
            .HasMaxLength(25);

        builder.Property(x => x.Name)
            .IsRequired()
            .HasMaxLength(250);

        // Accredited is a required string, not a bool; the example stores a word in it.
        builder.Property(x => x.Accredited)
            .IsRequired();

        builder.Property(x => x.StatusChangedBy)
            .HasMaxLength(50);

        // Shadow column holding the subtype name, which EF fills on insert rather than code; it is
        // capped at 128 characters.
        builder.Property<string>("Discriminator")
            .HasMaxLength(128);

        // IX_Approvals_Id (migration AddDiscriminatorIndex): reading an approval's kind by Id
        // needs only this index.
        builder.HasIndex(x => x.Id)
            .IncludeProperties("Discriminator");

        // Two ETA approvals (type 3) can't share a Number; other types can.
        builder.HasIndex(x => new { x.ApprovalTypeId, x.Number })
            .IsUnique()
            .HasFilter("[ApprovalTypeId] = 3");

        builder.HasOne(x => x.Holder)
            .WithMany(x => x.Approvals);

        // These three Employee links use WithMany() with no inverse collection, so each gets its
        // own foreign key to People and Employee carries no list of these approvals.
        builder.HasOne(x => x.HeadOfResearch)
            .WithMany();

        builder.HasOne(x => x.QualityAssurer)
            .WithMany();

        builder.HasOne(x => x.RevisionOfficer)
            .WithMany();

        // Deleting an approval removes the coverages and duplicates naming it as the covered or
        // duplicate certificate (CoveredBy pairs with CoveredCertificate by convention, Cascade);
        // NoAction keeps a covering or main approval from being deleted while they exist.
        builder.HasMany(x => x.CoveredCertificates)
            .WithOne(x => x.CoveringApproval)
            .OnDelete(DeleteBehavior.NoAction);

        builder.HasMany(x => x.Duplicates)
            .WithOne(x => x.MainCertificate)
            .OnDelete(DeleteBehavior.NoAction);
    }
}
