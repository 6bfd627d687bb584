/*
 * Configures the table of revision checklist template sections and seeds eleven fixed sections,
 * all belonging to template 1, through EF Core HasData so that migrations create them. Each
 * section needs a title. The external title and description are optional and are left null on
 * several seeded rows.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

public class RevisionChecklistTemplateSectionConfiguration : IEntityTypeConfiguration<RevisionChecklistTemplateSection>
{
    public void Configure(EntityTypeBuilder<RevisionChecklistTemplateSection> builder)
    {
        builder.Property(x => x.Title)
            .IsRequired()
            .HasMaxLength(250);

        builder.Property(x => x.ExternalTitle).HasMaxLength(250);
        builder.Property(x => x.ExternalDescription).HasMaxLength(1000);

        // A section cannot exist without its template. Deleting a template removes its sections in
        // the database, and their tasks follow, because the task configuration uses the same
        // cascade rule.
        builder.HasOne(x => x.RevisionChecklistTemplate)
            .WithMany(x => x.Sections)
            .IsRequired()
            .HasForeignKey(x => x.RevisionChecklistTemplateId)
            .OnDelete(DeleteBehavior.Cascade);

        // Non-unique, so two sections of one template may share a SectionNumber; the index only
        // speeds ordering and lookup within a template.
        builder.HasIndex(x => new { x.RevisionChecklistTemplateId, x.SectionNumber });

        // HasData needs explicit keys. Ids 61 to 71 match SectionNumber 1 to 11 (Id =
        // SectionNumber + 60), and the tasks are seeded against these Ids, so renumbering them
        // also means changing the task seed. Sections 4, 8, 9, 10 and 11 have no external title or
        // description. Editing any value here produces an update in the next migration.
        builder.HasData(
            new RevisionChecklistTemplateSection { Id = 61, RevisionChecklistTemplateId = 1, SectionNumber = 1, Title = "Oppstart", ExternalTitle = "Oppstart", ExternalDescription = "Innledende planlegging og koordinering av 5-års revisjon." },
            new RevisionChecklistTemplateSection { Id = 62, RevisionChecklistTemplateId = 1, SectionNumber = 2, Title = "Miljøvurdering", ExternalTitle = "Miljøvurdering", ExternalDescription = "Vurdering av miljøpåvirkning og oppdatering av miljødokumentasjon." },
            new RevisionChecklistTemplateSection { Id = 63, RevisionChecklistTemplateId = 1, SectionNumber = 3, Title = "Brannvurdering", ExternalTitle = "Brannvurdering", ExternalDescription = "Vurdering av brannsikkerhet og oppdatering av brannsikkerhetsdokumentasjon." },
            new RevisionChecklistTemplateSection { Id = 64, RevisionChecklistTemplateId = 1, SectionNumber = 4, Title = "Dokumentgjennomgang" },
            new RevisionChecklistTemplateSection { Id = 65, RevisionChecklistTemplateId = 1, SectionNumber = 5, Title = "Oppdatering av figurer", ExternalTitle = "Oppdatering av figurer", ExternalDescription = "Oppdatering av alle figurer i godkjenningsdokumentene." },
            new RevisionChecklistTemplateSection { Id = 66, RevisionChecklistTemplateId = 1, SectionNumber = 6, Title = "Overvåkende kontroll", ExternalTitle = "Overvåkende kontroll", ExternalDescription = "Gjennomgang av resultater fra overvåkende kontroll og vurdering av justeringer." },
            new RevisionChecklistTemplateSection { Id = 67, RevisionChecklistTemplateId = 1, SectionNumber = 7, Title = "CE-merking", ExternalTitle = "CE-merking", ExternalDescription = "Verifisering av CE-merking og tilhørende dokumentasjon." },
            new RevisionChecklistTemplateSection { Id = 68, RevisionChecklistTemplateId = 1, SectionNumber = 8, Title = "Oppdatering av godkjenningsdokumenter" },
            new RevisionChecklistTemplateSection { Id = 69, RevisionChecklistTemplateId = 1, SectionNumber = 9, Title = "Gjennomgang av godkjenningsdokumentene" },
            new RevisionChecklistTemplateSection { Id = 70, RevisionChecklistTemplateId = 1, SectionNumber = 10, Title = "Ferdigstillelse og oversendelse til SIC for ferdigbehandling og publisering" },
            new RevisionChecklistTemplateSection { Id = 71, RevisionChecklistTemplateId = 1, SectionNumber = 11, Title = "Arkivering" }
        );
    }
}
