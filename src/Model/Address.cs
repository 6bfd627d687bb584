/*
 * Postal address of one company, with an optional country and a required address type. Only the
 * lengths of the text parts are limited.
 */
using System.ComponentModel.DataAnnotations;

namespace CertAdmin.Scheme.Model;

public class Address
{
    public int Id { get; set; }

    [MaxLength(250)]
    public string Address1 { get; set; }

    [MaxLength(250)]
    public string Address2 { get; set; }

    [MaxLength(50)]
    public string ZipCode { get; set; }

    [MaxLength(250)]
    public string City { get; set; }

    public int? CountryId { get; set; }
    public virtual Country Country { get; set; }

    public int AddressTypeId { get; set; }
    public virtual AddressType AddressType { get; set; }

    public int CompanyId { get; set; }
    public virtual Company Company { get; set; }
}
