/*
 * Short level code of at most ten characters that belongs to one required approval standard.
 */
using System.ComponentModel.DataAnnotations;

namespace CertAdmin.Scheme.Model;

public class ApprovalLevel
{
    public int Id { get; set; }

    [Required]
    [MaxLength(10)]
    public string Level { get; set; }

    public int StandardId { get; set; }
    public virtual ApprovalStandard Standard { get; set; }
}
