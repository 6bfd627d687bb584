/*
 * Stores additional notification email recipients, with an Email capped at 100 characters and an
 * IsActive flag that starts as true.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class AdditionalEmailRecipient
{
    [Required]
    public int Id { get; set; }
        
    [Required]
    [Display(Name = "E-post")]
    [DataType(DataType.EmailAddress)]
    public string Email { get; set; }

    public bool IsActive { get; set; } = true;
}

public class NotificationRecipientConfiguration : IEntityTypeConfiguration<AdditionalEmailRecipient>
{
    public void Configure(EntityTypeBuilder<AdditionalEmailRecipient> builder)
    {
        builder.Property(x => x.Email)
            .HasMaxLength(100);

        // The initializer gives true to objects built in code, and this database default gives
        // true to rows inserted without a value for the column.
        builder.Property(i => i.IsActive).HasDefaultValue(true);
    }
}
