/*
 * Named standard with a description, optionally filed under one discipline; ApprovalLevel rows
 * point to it.
 */
using System.ComponentModel.DataAnnotations;

namespace CertAdmin.Scheme.Model;

public class ApprovalStandard
{
    public int Id { get; set; }

    [MaxLength(100)]
    public string Name { get; set; }

    [MaxLength(250)]
    public string Description { get; set; }

    public int? ApprovalDisciplineId { get; set; }
    public virtual ApprovalDiscipline ApprovalDiscipline { get; set; }
}
