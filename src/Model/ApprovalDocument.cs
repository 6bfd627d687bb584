/*
 * Document kind tied to an optional product approval, with a publish flag that may be unset.
 */
namespace CertAdmin.Scheme.Model;

public class ApprovalDocument : Document
{
    public int? ApprovalId { get; set; }
    public virtual ProductApproval Approval { get; set; }

    public bool? Publish { get; set; }
}
