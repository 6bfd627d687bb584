/*
 * Follow-up kind with a short required code, a required name and its results.
 */
using System.ComponentModel.DataAnnotations;

namespace CertAdmin.Scheme.Model;

public class FollowUpType
{
    public int Id { get; set; }

    [Required]
    [MaxLength(10)]
    public string Code { get; set; }

    [Required]
    [MaxLength(100)]
    public string Name { get; set; }

    public virtual IList<FollowUpResult> FollowUpResults { get; set; }
}
