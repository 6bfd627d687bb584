/*
 * A named role that employees get through EmployeeRole join rows; the name is required, up to 100
 * characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class Role
{
    public int Id { get; set; }
    public string Name { get; set; }

    public virtual IList<EmployeeRole> RoleEmployees { get; set; }
}

public class RoleConfiguration : IEntityTypeConfiguration<Role>
{
    public void Configure(EntityTypeBuilder<Role> builder)
    {
        // Required and limited to 100 characters.
        builder.Property(x => x.Name)
            .IsRequired()
            .HasMaxLength(100);
    }
}
