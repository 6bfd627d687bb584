/*
 * Named group; the name is required and has no length limit.
 */
using System.ComponentModel.DataAnnotations;

namespace CertAdmin.Scheme.Model;

public class CprGroup
{
    public int Id { get; set; }

    [Required]
    public string Name { get; set; }
}
