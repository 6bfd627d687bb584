/*
 * The product kind of approval, adding to Approval a holder contact, a control project, two
 * follow-up frequencies, contract and certificate dates, revision state and link collections to
 * groups, standards, CPR groups and numbers. ApprovalTests shows it shares the Approvals table
 * with person approvals, told apart by a Discriminator column. Its configuration class adds no
 * settings of its own.
 */
using CertAdmin.Scheme.Utility;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class ProductApproval : Approval
{
    public int? HolderContactId { get; set; }
    public virtual Person HolderContact { get; set; }

    public int? ControlProjectId { get; set; }
    public virtual Project ControlProject { get; set; }

    /// <summary>
    /// Control and inspection frequency are two separate required references to FollowUpFrequency;
    /// each navigation pairs with the Id property named after it.
    /// </summary>
    public int ControlFrequencyId { get; set; }
    public virtual FollowUpFrequency ControlFrequency { get; set; }

    public int InspectionFrequencyId { get; set; }
    public virtual FollowUpFrequency InspectionFrequency { get; set; }

    public DateTime? ContractSentDate { get; set; }
    public DateTime? ContractReceivedDate { get; set; }
    public DateTime? ConfirmationSendtDate { get; set; }
    public DateTime? CertificateExpirationDate { get; set; }
    public DateTime? ArchievedDate { get; set; }

    public bool EnvironmentalDeclaration { get; set; }
    public string ProductStandardComment { get; set; }

    public bool UnderRevision { get; set; }
    /// <summary>
    /// Nullable enum: null means no renewal intent has been recorded.
    /// </summary>
    public RenewalIntent? RenewalIntent { get; set; }
    public string RevisionPortfolioComment { get; set; }

    /// <summary>
    /// Products point back here through their required ProductApprovalId.
    /// </summary>
    public virtual IList<Product> Products { get; set; }
    public virtual IList<ProductApprovalProductGroup> ProductApprovalProductGroups { get; set; }
    public virtual IList<ProductApprovalProductStandard> ProductApprovalProductStandards { get; set; }
    public virtual IList<ProductApprovalCprGroup> ProductApprovalCprGroups { get; set; }
    public virtual IList<ProductApprovalNobb> ProductApprovalNobbs { get; set; }
    public virtual IList<ProductApprovalNrf> ProductApprovalNrfs { get; set; }
    public virtual IList<ProductApprovalGtin> ProductApprovalGtins { get; set; }
}

public class ProductApprovalConfiguration : IEntityTypeConfiguration<ProductApproval>
{
    public void Configure(EntityTypeBuilder<ProductApproval> builder)
    {
    }
}
