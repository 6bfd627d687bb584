/*
 * Maps a record's key in a source entity to its key in a new entity, by entity names and integer
 * keys.
 */
using System.ComponentModel.DataAnnotations;

namespace CertAdmin.Scheme.Model;

public class ImportEntityMap
{
    public int Id { get; set; }

    [Required]
    public string SourceEntityName { get; set; }

    public int SorurcePK { get; set; }

    [Required]
    public string NewEntityName { get; set; }

    public int NewPK { get; set; }
}
