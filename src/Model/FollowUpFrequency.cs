/*
 * Frequency lookup whose key the caller supplies, with a required name and two integers.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CertAdmin.Scheme.Model;

public class FollowUpFrequency
{
    /// <summary>
    /// No key generation, so inserts must set Id, as the example does with 1.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int Id { get; set; }

    [Required]
    [MaxLength(50)]
    public string Name { get; set; }

    public int Frequency { get; set; }
    public int Interval { get; set; }
}
