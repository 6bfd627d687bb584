/*
 * Named group that employees can belong to; the name is required.
 */
using System.ComponentModel.DataAnnotations;

namespace CertAdmin.Scheme.Model;

public class Group
{
    public int Id { get; set; }

    [Required]
    public string Name { get; set; }
}
