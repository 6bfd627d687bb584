/*
 * A named product standard, at most 100 characters, linked to approvals through join rows.
 */
using System.ComponentModel.DataAnnotations;

namespace CertAdmin.Scheme.Model;

public class ProductStandard
{
    public int Id { get; set; }

    [Required]
    [MaxLength(100)]
    public string Name { get; set; }

    public virtual IList<ProductApprovalProductStandard> ProductApprovalProductStandards { get; set; }
}
