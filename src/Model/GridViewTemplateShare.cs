using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class GridViewTemplateShare
{
    public int Id { get; set; }

    public int GridViewTemplateId { get; set; }
    public virtual GridViewTemplate GridViewTemplate { get; set; }

    public int EmployeeId { get; set; }
    public virtual Employee Employee { get; set; }

    public DateTime CreatedAt { get; set; }
}

public class GridViewTemplateShareConfiguration : IEntityTypeConfiguration<GridViewTemplateShare>
{
    public void Configure(EntityTypeBuilder<GridViewTemplateShare> builder)
    {
        builder.Property(x => x.CreatedAt)
            .HasDefaultValueSql("SYSUTCDATETIME()");

        // Deleting a template removes its shares (by convention); deleting an employee who still
        // has shares is refused (NoAction).
        builder.HasOne(x => x.Employee)
            .WithMany()
            .HasForeignKey(x => x.EmployeeId)
            .OnDelete(DeleteBehavior.NoAction);

        // A template is shared with an employee at most once.
        builder.HasIndex(x => new { x.GridViewTemplateId, x.EmployeeId })
            .IsUnique();
    }
}
