/*
 * Follow-up of a product. It records the type, an optional result, manufacturer and officer,
 * planned and report dates, a done flag with its date, and a comment. The configuration ties each
 * follow-up to Product.FollowUps and to Employee.FollowUps.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class FollowUp
{
    public int Id { get; set; }

    public int ProductId { get; set; }
    public virtual Product Product { get; set; }

    public int TypeId { get; set; }
    public virtual FollowUpType Type { get; set; }

    /// <summary>
    /// ResultId and DoneDate may stay null. Done is a separate flag, and nothing here keeps the
    /// three in step.
    /// </summary>
    public int? ResultId { get; set; }
    public virtual FollowUpResult Result { get; set; }

    public int? ManufacturerId { get; set; }
    public virtual Company Manufacturer { get; set; }

    public int? OfficerId { get; set; }
    public virtual Employee Officer { get; set; }

    public DateTime? PlannedDate { get; set; }
    public DateTime? ReportDate { get; set; }
    public bool Done { get; set; }
    public DateTime? DoneDate { get; set; }
    public string Comment { get; set; }
}

public class FollowUpConfiguration : IEntityTypeConfiguration<FollowUp>
{
    public void Configure(EntityTypeBuilder<FollowUp> builder)
    {
        // Deleting a product removes its follow-ups.
        builder.HasOne(x => x.Product)
            .WithMany(x => x.FollowUps)
            .HasForeignKey(x => x.ProductId);

        // OfficerId is nullable, so a follow-up may have no officer.
        builder.HasOne(x => x.Officer)
            .WithMany(x => x.FollowUps)
            .HasForeignKey(x => x.OfficerId);
    }
}
