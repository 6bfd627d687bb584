/*
 * Named discipline with names in two languages, its own standards and scopes, and an optional
 * range of approval numbers.
 */
using System.ComponentModel.DataAnnotations;

namespace CertAdmin.Scheme.Model;

public class ApprovalDiscipline
{
    public int Id { get; set; }

    [MaxLength(100)]
    public string Name { get; set; }

    [MaxLength(150)]
    public string EnName { get; set; }

    [MaxLength(250)]
    public string Description { get; set; }

    /// <summary>
    /// Either bound may be null, and this class does not check the range.
    /// </summary>
    public int? MinApprovalNumber { get; set; }
    public int? MaxApprovalNumber { get; set; }

    public virtual IList<ApprovalStandard> ApprovalStandards { get; set; }
    public virtual IList<Scopes> Scopes { get; set; }
}
