/*
 * Defines a task line inside a revision checklist template section and seeds the standard task
 * list for the sections seeded in the section configuration. Each task holds its text, an assignee
 * string, its position within the section and several flags. The configuration limits text
 * lengths, ties every task to a section with a cascading delete, and indexes tasks by section and
 * order. The seed holds 32 tasks, Ids 183 to 214, spread over sections 61 to 71 so that every
 * seeded section has at least one task.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace CertAdmin.Scheme.Model;

/// <summary>
/// The two approval flags, RequiresDocument and IsLocked are plain booleans with no configuration
/// here; they default to false unless a seed row or a caller sets them.
/// </summary>
public class RevisionChecklistTemplateTask
{
    public int Id { get; set; }

    /// <summary>
    /// Both the navigation and the foreign key are kept, and the seed rows set only the key,
    /// because HasData cannot use navigations.
    /// </summary>
    public virtual RevisionChecklistTemplateSection RevisionChecklistTemplateSection { get; set; }
    public int RevisionChecklistTemplateSectionId { get; set; }

    /// <summary>
    /// Required in the configuration and limited to 500 characters, but not marked required in C#,
    /// so an unset value is only rejected when the row is saved.
    /// </summary>
    public string Description { get; set; }
    public string ExternalDescription { get; set; }
    /// <summary>
    /// Defaults to true in the initializer, so a seed row that omits IsInternal is internal. Only
    /// tasks 183 and 190 set it to false, and they are also the only two assigned to "Innehaver".
    /// </summary>
    public bool IsInternal { get; set; } = true;
    /// <summary>
    /// Free text of at most 200 characters rather than a key to an employee, so values are matched
    /// only as strings; the seed uses two distinct values.
    /// </summary>
    public string AssignedTo { get; set; }
    /// <summary>
    /// Position within the section. Seeded values start at 1 in each section and run without gaps;
    /// for example, section 61 holds Order 1 to 6 for Ids 183 to 188.
    /// </summary>
    public int Order { get; set; }
    public bool ProjectLeaderApproved { get; set; }
    public bool QualityAssurerApproved { get; set; }
    public bool RequiresDocument { get; set; }
    public bool IsLocked { get; set; }
    /// <summary>
    /// Nullable; every seeded task leaves it null.
    /// </summary>
    public int? DueDaysFromStart { get; set; }
}

/// <summary>
/// Besides the mapping, this configuration carries the full task seed, so any change to the rows
/// here becomes part of the next migration.
/// </summary>
public class RevisionChecklistTemplateTaskConfiguration : IEntityTypeConfiguration<RevisionChecklistTemplateTask>
{
    public void Configure(EntityTypeBuilder<RevisionChecklistTemplateTask> builder)
    {
        // Description is the only required text column. The 500-character limit must hold the
        // longest seeded text, task 197, which is about 300 characters.
        builder.Property(x => x.Description)
            .IsRequired()
            .HasMaxLength(500);

        // AssignedTo and ExternalDescription are optional columns. The seed fills AssignedTo on
        // every row but never ExternalDescription, so that column is null for all seeded tasks.
        builder.Property(x => x.ExternalDescription).HasMaxLength(500);
        builder.Property(x => x.AssignedTo).HasMaxLength(200);

        // Required relationship with cascade: deleting a section removes its tasks, and deleting a
        // template reaches them through its sections.
        builder.HasOne(x => x.RevisionChecklistTemplateSection)
            .WithMany(x => x.Tasks)
            .IsRequired()
            .HasForeignKey(x => x.RevisionChecklistTemplateSectionId)
            .OnDelete(DeleteBehavior.Cascade);

        // Non-unique, so the database accepts duplicate Order values within a section and does not
        // reject ties.
        builder.HasIndex(x => new { x.RevisionChecklistTemplateSectionId, x.Order });

        // Seed rows with fixed keys. Each RevisionChecklistTemplateSectionId must be one of the
        // seeded section Ids 61 to 71, or the migration fails on the foreign key. The strings use
        // normal C# escapes, so the newline and tab escapes in tasks 206, 207, 213 and 214 are
        // stored as real line breaks and tabs, and the doubled backslashes in task 213 as single
        // ones. RequiresDocument is set to false explicitly on every row, which matches its
        // default.
        builder.HasData(new RevisionChecklistTemplateTask[] {
            new RevisionChecklistTemplateTask { Id = 183, RevisionChecklistTemplateSectionId = 61, Description = "Skjema for 5-års revisjon", AssignedTo = "Innehaver", IsInternal = false, Order = 1, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 184, RevisionChecklistTemplateSectionId = 61, Description = "Gjennomgang av skjema for 5-års revisjon", AssignedTo = "IXVINEX", Order = 2, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 185, RevisionChecklistTemplateSectionId = 61, Description = "Informer fagkoordinator og bestem kvalitetssikrer", AssignedTo = "IXVINEX", Order = 3, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 186, RevisionChecklistTemplateSectionId = 61, Description = "Avklare at prosjektleder og kvalitetssikrer er upartisk med hensyn på produktet og kunden", AssignedTo = "IXVINEX", Order = 4, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 187, RevisionChecklistTemplateSectionId = 61, Description = "Opprette prosjekt for revisjonen, sende kontrakt om oppdrag til søker", AssignedTo = "IXVINEX", Order = 5, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 188, RevisionChecklistTemplateSectionId = 61, Description = "Motta signert kontrakt og arkiver", AssignedTo = "IXVINEX", Order = 6, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 189, RevisionChecklistTemplateSectionId = 62, Description = "Innhente egendeklarering miljø", AssignedTo = "IXVINEX", Order = 1, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 190, RevisionChecklistTemplateSectionId = 62, Description = "Sende inn egendeklarering miljø", AssignedTo = "Innehaver", IsInternal = false, Order = 2, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 191, RevisionChecklistTemplateSectionId = 62, Description = "Gjennomfør miljøvurdering i henhold til veileder (miljo@org.example)", AssignedTo = "IXVINEX", Order = 3, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 192, RevisionChecklistTemplateSectionId = 63, Description = "Gjennomfør brannvurdering i henhold til veileder (brann@org.example)", AssignedTo = "IXVINEX", Order = 1, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 193, RevisionChecklistTemplateSectionId = 64, Description = "Kontrollere om det er endringer i grunnlaget for godkjenning opp mot gjeldende retningslinjer", AssignedTo = "IXVINEX", Order = 1, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 194, RevisionChecklistTemplateSectionId = 64, Description = "Avklar, ev. med fagkoordinator, om det er endrede standarder, sjekk http://www.standard.no/ for sjekk om standarden er harmonisert se https://ec.europa.eu/growth/tools-databases/nando/", AssignedTo = "IXVINEX", Order = 2, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 195, RevisionChecklistTemplateSectionId = 64, Description = "Vurdering opp mot Byggforskserien eller annen ny faglig kunnskap", AssignedTo = "IXVINEX", Order = 3, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 196, RevisionChecklistTemplateSectionId = 64, Description = "Vurder om grunnlaget for godkjenning fortsatt er gyldig", AssignedTo = "IXVINEX", Order = 4, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 197, RevisionChecklistTemplateSectionId = 64, Description = "Vurdere om egenskaper som kun er bestemt på grunnlag av typeprøving fortsatt er riktige. Endringer i produkt, endrede prøvemetoder, endrede retningslinjer eller gammel typeprøving (mer enn 10-20 år) gir grunn for å vurdere om deler av typeprøvingen bør gjøres på ny. Påse lik behandling innen produktgruppen.", AssignedTo = "IXVINEX", Order = 5, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 198, RevisionChecklistTemplateSectionId = 65, Description = "Vurder eksisterende figurer og eventuelt behov for nye figurer", AssignedTo = "IXVINEX", Order = 1, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 199, RevisionChecklistTemplateSectionId = 65, Description = "Hent inn endringsforslag fra kunde", AssignedTo = "IXVINEX", Order = 2, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 200, RevisionChecklistTemplateSectionId = 65, Description = "Send tegneoppdrag til tegning@org.example eller til personer som er godkjent for å tegne figurer i TG", AssignedTo = "IXVINEX", Order = 3, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 201, RevisionChecklistTemplateSectionId = 66, Description = "Kontrollere eller få bekreftelse fra prosjektleder om at overvåkende kontroll er gjennomført siste fem år", AssignedTo = "IXVINEX", Order = 1, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 202, RevisionChecklistTemplateSectionId = 66, Description = "Vurdere om omfang av årlig stikkprøvekontroll er riktig og om kostander for overvåkende kontroll bør endres utover det som følges av den årlige kostnadsendringen", AssignedTo = "IXVINEX", Order = 2, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 203, RevisionChecklistTemplateSectionId = 67, Description = "Kontrollere CE-merking der det er krav om det. Kontrollere ytelsene i DoP opp mot TG", AssignedTo = "IXVINEX", Order = 1, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 204, RevisionChecklistTemplateSectionId = 68, Description = "Legge godkjenningsdokument, kontrakt og kontrollbeskrivelse inn i ny mal", AssignedTo = "IXVINEX", Order = 1, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 205, RevisionChecklistTemplateSectionId = 68, Description = "Oppdatere evalueringsrapport, eventuelt lage ny evalueringsrapport dersom den ikke foreligger", AssignedTo = "IXVINEX", Order = 2, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 206, RevisionChecklistTemplateSectionId = 69, Description = "Utkast til godkjenningsdokument sendes for kontroll til:\n-\tFagkoordinator\n-\tFagperson brann\n-\tEventuell annen fagperson", AssignedTo = "IXVINEX", Order = 1, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 207, RevisionChecklistTemplateSectionId = 69, Description = "Utkast til kontrollbeskrivelse sendes for kontroll:\n-\tPL for overvåkende kontroll\n-\tPL vurderer selv om det er behov for kontroll eller bistand fra inspeksjonsleder eller godkjenningsleder", AssignedTo = "IXVINEX", Order = 2, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 208, RevisionChecklistTemplateSectionId = 69, Description = "Kvalitetssikre revidert godkjenningsdokument, kontrollbeskrivelse og evalueringsrapport", AssignedTo = "IXVINEX", Order = 3, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 209, RevisionChecklistTemplateSectionId = 69, Description = "PL vurderer om utkast til godkjenningsdokument og kontrollbeskrivelse skal sendes til søker for gjennomgang. Dokumentene sendes normalt i pdf-format.", AssignedTo = "IXVINEX", Order = 4, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 210, RevisionChecklistTemplateSectionId = 69, Description = "Kvalitetssikre kommentarer og endringene etter kontroll", AssignedTo = "IXVINEX", Order = 5, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 211, RevisionChecklistTemplateSectionId = 70, Description = "Godkjenningsdokument, kontrollbeskrivelse og kontrakt sendes til søker for gjennomgang. Dokumentene sendes normalt i pdf-format.", AssignedTo = "IXVINEX", Order = 1, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 212, RevisionChecklistTemplateSectionId = 70, Description = "Godkjenningsdokument, kontrollbeskrivelse og kontrakt sendes til godkjenning@org.example", AssignedTo = "IXVINEX", Order = 2, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 213, RevisionChecklistTemplateSectionId = 70, Description = "Oppdater grunnlagsdokumenter i mappe\nI:\\organisasjon\\IXVINEX Teknisk Godkjenning\\«XXXX prosjektnavn»\\Gjeldende grunnlagsrapporter", AssignedTo = "IXVINEX", Order = 3, RequiresDocument = false},
            new RevisionChecklistTemplateTask { Id = 214, RevisionChecklistTemplateSectionId = 71, Description = "Grunnlag for godkjenningen og viktig korrespondanse i godkjenningsprosjektet oversendes med e-post til arkivet arkiv@org.example\nEvalueringsrapport TG, evalueringsrapport miljø og evalueringsrapport brann skal ikke arkiveres av prosjektleder", AssignedTo = "IXVINEX", Order = 1, RequiresDocument = false},
        });
    }
}
