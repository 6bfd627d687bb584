/*
 * Person subtype for staff, sharing the People table. It holds a required user name, an employee
 * number, an optional group and head of research, roles, control projects and follow-ups.
 */
using System.ComponentModel.DataAnnotations;

namespace CertAdmin.Scheme.Model;

public class Employee : Person
{
    [Required]
    public string UserName { get; set; }

    public int EmployeeNumber { get; set; }

    public bool? FormerEmployee { get; set; }

    public int? GroupId { get; set; }
    public virtual Group Group { get; set; }

    public int? HeadOfResearchId { get; set; }
    public virtual Employee HeadOfResearch { get; set; }

    public virtual IList<Employee> Subordinates { get; set; }
    public virtual IList<EmployeeRole> EmployeeRoles { get; set; }
    public virtual IList<Project> ControlProjects { get; set; }
    /// <summary>
    /// Inverse of FollowUp.Officer, set in FollowUpConfiguration.
    /// </summary>
    public virtual IList<FollowUp> FollowUps { get; set; }
}
