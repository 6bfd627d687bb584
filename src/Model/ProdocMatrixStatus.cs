/*
 * A status a matrix can carry, with required local and English names of up to 150 characters each.
 */
using System.ComponentModel.DataAnnotations;

namespace CertAdmin.Scheme.Model;

public class ProdocMatrixStatus
{
    public int Id { get; set; }

    [Required]
    [MaxLength(150)]
    public string Name { get; set; }

    [Required]
    [MaxLength(150)]
    public string EnName { get; set; }
}
