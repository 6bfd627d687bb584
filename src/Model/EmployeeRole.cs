/*
 * Join between employees and roles, with no Id of its own.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class EmployeeRole
{
    public int EmployeeId { get; set; }
    public virtual Employee Employee { get; set; }

    public int RoleId { get; set; }
    public virtual Role Role { get; set; }
}

public class EmployeeRoleConfiguration : IEntityTypeConfiguration<EmployeeRole>
{
    public void Configure(EntityTypeBuilder<EmployeeRole> builder)
    {
        // The composite key lets an employee hold a role only once; saving the same pair twice
        // fails.
        builder.HasKey(x => new { x.EmployeeId, x.RoleId });
    }
}
