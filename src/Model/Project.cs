/*
 * A project with a required number, optional name, comment, control fee and project manager,
 * referenced by approvals and keeping a list of historical control fees.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class Project
{
    public int Id { get; set; }
    public string Number { get; set; }
    public string Name { get; set; }
    public string Comment { get; set; }
    /// <summary>
    /// Nullable, so a project may have no control fee set.
    /// </summary>
    public int? ControlFee { get; set; }

    public int? ProjectManagerId { get; set; }
    public virtual Employee ProjectManager { get; set; }

    public virtual IList<Approval> InitialProjectApprovals { get; set; }
    /// <summary>
    /// The reverse side of ProductApproval.ControlProject; only product approvals can use a project
    /// for control.
    /// </summary>
    public virtual IList<ProductApproval> ControlProjectApprovals { get; set; }
    public virtual IList<HistoricalControlFee> HistoricalControlFees { get; set; }
}

public class ProjectConfiguration : IEntityTypeConfiguration<Project>
{
    public void Configure(EntityTypeBuilder<Project> builder)
    {
        builder.Property(x => x.Number)
            .IsRequired()
            .HasMaxLength(50);

        builder.Property(x => x.Name)
            .HasMaxLength(250);
    }
}
