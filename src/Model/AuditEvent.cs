/*
 * Entity for one row of the AuditEvents table: a recorded change with its table, key, user,
 * action, old and new values. AuditIgnore keeps these rows from being audited themselves.
 */
using Audit.EntityFramework;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CertAdmin.Scheme.Model;

[Table("AuditEvents")]
[AuditIgnore]
public class AuditEvent
{
    [Key]
    public int Id { get; set; }
    [MaxLength(50), Required]
    public string TableName { get; set; }
    [Required]
    public string PrimaryKey { get; set; }
    [MaxLength(100)]
    public string? ChangedBy { get; set; }
    public string Action { get; set; } = null!;
    [Required]
    public string OldValues { get; set; }
    [Required]
    public string NewValues { get; set; }
    [Required]
    public DateTime CreatedDate { get; set; } = DateTime.UtcNow;
}
