/*
 * Holds one stored picture for a person, as raw bytes plus a format string; both columns are
 * required.
 */
using System.ComponentModel.DataAnnotations;

namespace CertAdmin.Scheme.Model;

public class PersonPicture
{
    public int Id { get; set; }

    public int PersonId { get; set; }
    public virtual Person Person { get; set; }

    [Required]
    public byte[] Picture { get; set; }

    [Required]
    public string PictureFormat { get; set; }
}
