/*
 * Link row saying one approval covers another. Both ends are required Approval ids, and Approval's
 * configuration decides what a delete on each end does; CreatedBy must be filled.
 */
using System.ComponentModel.DataAnnotations;

namespace CertAdmin.Scheme.Model;

public class ApprovalCoverage
{
    public int Id { get; set; }

    public int CoveringApprovalId { get; set; }
    public virtual Approval CoveringApproval { get; set; }

    public int CoveredCertificateId { get; set; }
    public virtual Approval CoveredCertificate { get; set; }

    public bool IsActive { get; set; }
    public string Comment { get; set; }

    [Required]
    public string CreatedBy { get; set; }
    public DateTime CreatedDate { get; set; }
}
