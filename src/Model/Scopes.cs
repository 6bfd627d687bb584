/*
 * A named scope within one approval discipline, which person approvals are linked to through
 * PersonApprovalScope rows.
 */
using System.ComponentModel.DataAnnotations;

namespace CertAdmin.Scheme.Model;

public class Scopes
{
    public int Id { get; set; }

    [Required]
    public string Name { get; set; }

    public int ApprovalDisciplineId { get; set; }
    public virtual ApprovalDiscipline ApprovalDisciplines { get; set; }

    public virtual IList<PersonApprovalScope> PersonApprovalScopes { get; set; }
}
