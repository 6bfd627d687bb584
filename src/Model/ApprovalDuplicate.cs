/*
 * Link row marking one approval as a duplicate of a main one, with a comment and a required
 * creator. Approval's configuration sets the delete rules for both ends.
 */
using System.ComponentModel.DataAnnotations;

namespace CertAdmin.Scheme.Model;

public class ApprovalDuplicate
{
    public int Id { get; set; }

    public int MainCertificateId { get; set; }
    public virtual Approval MainCertificate { get; set; }

    public int DuplicateCertificateId { get; set; }
    public virtual Approval DuplicateCertificate { get; set; }

    public string Comment { get; set; }

    [Required]
    public string CreatedBy { get; set; }
    public DateTime CreatedDate { get; set; }
}
