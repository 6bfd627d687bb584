/*
 * Holds one import error message, capped at 255 characters.
 */
#nullable enable

using System.ComponentModel.DataAnnotations;

namespace CertAdmin.Scheme.Model;

public class ImportError
{
    public int Id { get; set; }

    [MaxLength(255)]
    public string Message { get; set; }
}
