/*
 * Person subtype for certificate holders, stored in the People table. It has a required postal
 * address, an optional country and birth date, and a flag for publishing the city.
 */
using System.ComponentModel.DataAnnotations;

namespace CertAdmin.Scheme.Model;

public class CertifiedPerson : Person
{
    [Required]
    [MaxLength(250)]
    public string Address { get; set; }

    [Required]
    [MaxLength(50)]
    public string ZipCode { get; set; }

    [Required]
    [MaxLength(250)]
    public string City { get; set; }

    public bool PublishCity { get; set; }

    public int? CountryId { get; set; }
    public virtual Country Country { get; set; }

    public DateTime? BirthDate { get; set; }
}
