/*
 * A named standard that a matrix points to; Name is required, up to 150 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace CertAdmin.Scheme.Model;

public class ProdocMatrixStandard
{
    public int Id { get; set; }

    [Required]
    [MaxLength(150)]
    public string Name { get; set; }
}
