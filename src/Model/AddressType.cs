/*
 * Lookup of address kinds with a required name of up to fifty characters.
 */
using System.ComponentModel.DataAnnotations;

namespace CertAdmin.Scheme.Model;

public class AddressType
{
    public int Id { get; set; }

    [Required]
    [MaxLength(50)]
    public string Name { get; set; }
}
