/*
 * Named result that belongs to one follow-up type.
 */
using System.ComponentModel.DataAnnotations;

namespace CertAdmin.Scheme.Model;

public class FollowUpResult
{
    public int Id { get; set; }

    [Required]
    [MaxLength(100)]
    public string Name { get; set; }

    public int TypeId { get; set; }
    public virtual FollowUpType Type { get; set; }
}
