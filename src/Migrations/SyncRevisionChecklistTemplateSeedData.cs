/*
 * Replaces the seeded rows of one revision checklist template, stored in
 * RevisionChecklistTemplateSections and RevisionChecklistTemplateTasks, with the same rows under
 * new ids; Down puts the old ids back. Up removes task ids 1 to 32 and section ids 1 to 11, then
 * inserts section ids 61 to 71 and task ids 183 to 214 with the same Norwegian text, flags and
 * ordering. Each task names its section through RevisionChecklistTemplateSectionId, so both
 * directions delete tasks before sections and insert sections before tasks. The shift is fixed: a
 * section id grows by 60 and a task id by 182, so section 4 becomes 64 and task 15 becomes 197.
 * Rows are written as two-dimensional object arrays, and nullable annotations are off so the null
 * cells need no markers.
 */
#nullable disable
using CertAdmin.Scheme.Model;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace CertAdmin.Scheme.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(CertContext))]
    [Migration("20260526125552_SyncRevisionChecklistTemplateSeedData")]
    public partial class SyncRevisionChecklistTemplateSeedData : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Up starts with the task rows because each one names its section, and removing
            // sections 1 to 11 first would leave tasks pointing at rows that no longer exist. Task
            // 1 sat at Order 1 in section 1 and comes back below as task 183 in section 61.
            // keyColumnType gives the store type of Id for the key value in the DELETE statement.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 1);

            // Task 2 is the second of six tasks in section 1 (ids 1 to 6) and returns as task 184
            // with Order 2 kept.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 2);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 3);

            // Task 4 returns as 186; only the id and the section id change, while AssignedTo,
            // Description and Order stay as they were.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 4);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 5);

            // Task 6 is the last of section 1 at Order 6; its replacement 188 closes section 61
            // the same way.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 6);

            // Task 7 opens section 2, so its Order restarts at 1; Order counts within a section,
            // not across the template. It returns as task 189 under section 62.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 7);

            // Task 8 is one of only two rows here assigned to Innehaver instead of IXVINEX, the
            // other being task 1; its copy, 190, keeps that value.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 8);

            // Task 9 ends section 2 at Order 3 and returns as 191 under section 62.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 9);

            // Task 10 is the only task in section 3, so that section's single row moves from 10 to
            // 192 and from section 3 to 63.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 10);

            // Task 11 opens section 4, whose five tasks are ids 11 to 15 with Order 1 to 5; it
            // returns as 193 under section 64.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 11);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 12);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 13);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 14);

            // Task 15 has the longest Description in this seed, about 300 characters, which still
            // fits the nvarchar(500) column its copy 197 is inserted into.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 15);

            // Task 16 opens section 5 (ids 16 to 18) and returns as 198 under section 65.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 16);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 17);

            // Task 18 ends section 5 at Order 3; its copy is 200.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 18);

            // Task 19 opens section 6, which holds two tasks, 19 and 20; they return as 201 and
            // 202 under section 66.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 19);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 20);

            // Task 21 is the only task in section 7 and returns as 203 under section 67.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 21);

            // Task 22 opens section 8 (ids 22 and 23) and returns as 204 under section 68.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 22);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 23);

            // Task 24 opens section 9, the five tasks 24 to 28; its Description holds newline and
            // tab escapes, so the stored text is a short multi-line list, and its copy 206 carries
            // the same characters.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 24);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 25);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 26);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 27);

            // Task 28 ends section 9 at Order 5 and returns as 210.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 28);

            // Task 29 opens section 10 (ids 29 to 31) and returns as 211 under section 70.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 29);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 30);

            // Task 31's Description writes a folder path with doubled backslashes in C#, so the
            // database holds single backslashes; its copy 213 is written the same way.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 31);

            // Task 32 is the only task in section 11 and the last task row; once it is gone, no
            // task from this seed refers to sections 1 to 11.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 32);

            // With all 32 tasks removed, the sections can go without leaving a task that points at
            // them. Section 1 has SectionNumber 1 and returns as section 61.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateSections",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 1);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateSections",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 2);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateSections",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 3);

            // Section 4 is one of five sections with null ExternalTitle and ExternalDescription,
            // the others being 8 to 11; the replacement rows keep those nulls.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateSections",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 4);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateSections",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 5);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateSections",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 6);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateSections",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 7);

            // Section 8 returns as 68; SectionNumber stays 8, so the order of sections within the
            // template does not depend on the id.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateSections",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 8);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateSections",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 9);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateSections",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 10);

            // Section 11 is the last of the old section rows; until the inserts below run, none of
            // the sections this seed placed under template 1 remain.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateSections",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 11);

            // Sections go in before tasks so that ids 61 to 71 exist when the task rows below name
            // them. Every row belongs to RevisionChecklistTemplateId 1, has IsLocked false, and
            // has SectionNumber equal to its id minus 60, for example 65 gives 5. Where
            // ExternalTitle is set it equals Title, and rows 64 and 68 to 71 leave both external
            // fields null. These ids must not already be taken in the table, or a clash on a
            // unique Id would stop the insert. Text must fit nvarchar(250) for the titles and
            // nvarchar(1000) for ExternalDescription.
            migrationBuilder.InsertData(
                table: "RevisionChecklistTemplateSections",
                columns: new[] { "Id", "ExternalDescription", "ExternalTitle", "IsLocked", "RevisionChecklistTemplateId", "SectionNumber", "Title" },
                columnTypes: new[] { "int", "nvarchar(1000)", "nvarchar(250)", "bit", "int", "int", "nvarchar(250)" },
                values: new object[,]
                {
                    { 61, "Innledende planlegging og koordinering av 5-års revisjon.", "Oppstart", false, 1, 1, "Oppstart" },
                    { 62, "Vurdering av miljøpåvirkning og oppdatering av miljødokumentasjon.", "Miljøvurdering", false, 1, 2, "Miljøvurdering" },
                    { 63, "Vurdering av brannsikkerhet og oppdatering av brannsikkerhetsdokumentasjon.", "Brannvurdering", false, 1, 3, "Brannvurdering" },
                    { 64, null, null, false, 1, 4, "Dokumentgjennomgang" },
                    { 65, "Oppdatering av alle figurer i godkjenningsdokumentene.", "Oppdatering av figurer", false, 1, 5, "Oppdatering av figurer" },
                    { 66, "Gjennomgang av resultater fra overvåkende kontroll og vurdering av justeringer.", "Overvåkende kontroll", false, 1, 6, "Overvåkende kontroll" },
                    { 67, "Verifisering av CE-merking og tilhørende dokumentasjon.", "CE-merking", false, 1, 7, "CE-merking" },
                    { 68, null, null, false, 1, 8, "Oppdatering av godkjenningsdokumenter" },
                    { 69, null, null, false, 1, 9, "Gjennomgang av godkjenningsdokumentene" },
                    { 70, null, null, false, 1, 10, "Ferdigstillelse og oversendelse til SIC for ferdigbehandling og publisering" },
                    { 71, null, null, false, 1, 11, "Arkivering" }
                });

            // Each task's last value is its section id, now in the range 61 to 71, which is why
            // this insert must follow the section insert. Order restarts at 1 in every section,
            // and the per-section counts 6, 3, 1, 5, 3, 2, 1, 2, 5, 3 and 1 add up to the 32 rows,
            // 183 to 214. DueDaysFromStart and ExternalDescription are null, and IsLocked, both
            // approval flags and RequiresDocument are false on every row. AssignedTo must fit
            // nvarchar(200) and Description nvarchar(500).
            migrationBuilder.InsertData(
                table: "RevisionChecklistTemplateTasks",
                columns: new[] { "Id", "AssignedTo", "Description", "DueDaysFromStart", "ExternalDescription", "IsLocked", "Order", "ProjectLeaderApproved", "QualityAssurerApproved", "RequiresDocument", "RevisionChecklistTemplateSectionId" },
                columnTypes: new[] { "int", "nvarchar(200)", "nvarchar(500)", "int", "nvarchar(500)", "bit", "int", "bit", "bit", "bit", "int" },
                values: new object[,]
                {
                    { 183, "Innehaver", "Skjema for 5-års revisjon", null, null, false, 1, false, false, false, 61 },
                    { 184, "IXVINEX", "Gjennomgang av skjema for 5-års revisjon", null, null, false, 2, false, false, false, 61 },
                    { 185, "IXVINEX", "Informer fagkoordinator og bestem kvalitetssikrer", null, null, false, 3, false, false, false, 61 },
                    { 186, "IXVINEX", "Avklare at prosjektleder og kvalitetssikrer er upartisk med hensyn på produktet og kunden", null, null, false, 4, false, false, false, 61 },
                    { 187, "IXVINEX", "Opprette prosjekt for revisjonen, sende kontrakt om oppdrag til søker", null, null, false, 5, false, false, false, 61 },
                    { 188, "IXVINEX", "Motta signert kontrakt og arkiver", null, null, false, 6, false, false, false, 61 },
                    { 189, "IXVINEX", "Innhente egendeklarering miljø", null, null, false, 1, false, false, false, 62 },
                    { 190, "Innehaver", "Sende inn egendeklarering miljø", null, null, false, 2, false, false, false, 62 },
                    { 191, "IXVINEX", "Gjennomfør miljøvurdering i henhold til veileder (miljo@certbody.example)", null, null, false, 3, false, false, false, 62 },
                    { 192, "IXVINEX", "Gjennomfør brannvurdering i henhold til veileder (brann@certbody.example)", null, null, false, 1, false, false, false, 63 },
                    { 193, "IXVINEX", "Kontrollere om det er endringer i grunnlaget for godkjenning opp mot gjeldende retningslinjer", null, null, false, 1, false, false, false, 64 },
                    { 194, "IXVINEX", "Avklar, ev. med fagkoordinator, om det er endrede standarder, sjekk http://www.standard.no/ for sjekk om standarden er harmonisert se https://ec.europa.eu/growth/tools-databases/nando/", null, null, false, 2, false, false, false, 64 },
                    { 195, "IXVINEX", "Vurdering opp mot Byggforskserien eller annen ny faglig kunnskap", null, null, false, 3, false, false, false, 64 },
                    { 196, "IXVINEX", "Vurder om grunnlaget for godkjenning fortsatt er gyldig", null, null, false, 4, false, false, false, 64 },
                    { 197, "IXVINEX", "Vurdere om egenskaper som kun er bestemt på grunnlag av typeprøving fortsatt er riktige. Endringer i produkt, endrede prøvemetoder, endrede retningslinjer eller gammel typeprøving (mer enn 10-20 år) gir grunn for å vurdere om deler av typeprøvingen bør gjøres på ny. Påse lik behandling innen produktgruppen.", null, null, false, 5, false, false, false, 64 },
                    { 198, "IXVINEX", "Vurder eksisterende figurer og eventuelt behov for nye figurer", null, null, false, 1, false, false, false, 65 },
                    { 199, "IXVINEX", "Hent inn endringsforslag fra kunde", null, null, false, 2, false, false, false, 65 },
                    { 200, "IXVINEX", "Send tegneoppdrag til tegning@certbody.example eller til personer som er godkjent for å tegne figurer i TG", null, null, false, 3, false, false, false, 65 },
                    { 201, "IXVINEX", "Kontrollere eller få bekreftelse fra prosjektleder om at overvåkende kontroll er gjennomført siste fem år", null, null, false, 1, false, false, false, 66 },
                    { 202, "IXVINEX", "Vurdere om omfang av årlig stikkprøvekontroll er riktig og om kostander for overvåkende kontroll bør endres utover det som følges av den årlige kostnadsendringen", null, null, false, 2, false, false, false, 66 },
                    { 203, "IXVINEX", "Kontrollere CE-merking der det er krav om det. Kontrollere ytelsene i DoP opp mot TG", null, null, false, 1, false, false, false, 67 },
                    { 204, "IXVINEX", "Legge godkjenningsdokument, kontrakt og kontrollbeskrivelse inn i ny mal", null, null, false, 1, false, false, false, 68 },
                    { 205, "IXVINEX", "Oppdatere evalueringsrapport, eventuelt lage ny evalueringsrapport dersom den ikke foreligger", null, null, false, 2, false, false, false, 68 },
                    { 206, "IXVINEX", "Utkast til godkjenningsdokument sendes for kontroll til:\n-\tFagkoordinator\n-\tFagperson brann\n-\tEventuell annen fagperson", null, null, false, 1, false, false, false, 69 },
                    { 207, "IXVINEX", "Utkast til kontrollbeskrivelse sendes for kontroll:\n-\tPL for overvåkende kontroll\n-\tPL vurderer selv om det er behov for kontroll eller bistand fra inspeksjonsleder eller godkjenningsleder", null, null, false, 2, false, false, false, 69 },
                    { 208, "IXVINEX", "Kvalitetssikre revidert godkjenningsdokument, kontrollbeskrivelse og evalueringsrapport", null, null, false, 3, false, false, false, 69 },
                    { 209, "IXVINEX", "PL vurderer om utkast til godkjenningsdokument og kontrollbeskrivelse skal sendes til søker for gjennomgang. Dokumentene sendes normalt i pdf-format.", null, null, false, 4, false, false, false, 69 },
                    { 210, "IXVINEX", "Kvalitetssikre kommentarer og endringene etter kontroll", null, null, false, 5, false, false, false, 69 },
                    { 211, "IXVINEX", "Godkjenningsdokument, kontrollbeskrivelse og kontrakt sendes til søker for gjennomgang. Dokumentene sendes normalt i pdf-format.", null, null, false, 1, false, false, false, 70 },
                    { 212, "IXVINEX", "Godkjenningsdokument, kontrollbeskrivelse og kontrakt sendes til godkjenning@certbody.example", null, null, false, 2, false, false, false, 70 },
                    { 213, "IXVINEX", "Oppdater grunnlagsdokumenter i mappe\nI:\\organisasjon\\IXVINEX Teknisk Godkjenning\\«XXXX prosjektnavn»\\Gjeldende grunnlagsrapporter", null, null, false, 3, false, false, false, 70 },
                    { 214, "IXVINEX", "Grunnlag for godkjenningen og viktig korrespondanse i godkjenningsprosjektet oversendes med e-post til arkivet arkiv@certbody.example\nEvalueringsrapport TG, evalueringsrapport miljø og evalueringsrapport brann skal ikke arkiveres av prosjektleder", null, null, false, 1, false, false, false, 71 }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up in the same dependency order: it deletes tasks 183 to 214 before
            // sections 61 to 71, then reinserts the rows with ids 1 to 11 and 1 to 32. Task 183
            // goes first and reappears as task 1 in section 1.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 183);

            // Task 184 is the second task of section 61 and returns to id 2.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 184);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 185);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 186);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 187);

            // Task 188 ends section 61; after it, the tasks of section 62 follow.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 188);

            // Task 189 opens section 62 at Order 1 and returns to id 7 under section 2.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 189);

            // Task 190 is one of the two Innehaver rows in Up's insert; Down brings it back as
            // task 8.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 190);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 191);

            // Task 192 is the only task of section 63 and returns to id 10 under section 3.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 192);

            // Task 193 opens section 64, ids 193 to 197, which return as 11 to 15.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 193);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 194);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 195);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 196);

            // Task 197 carries the long Description and returns to id 15.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 197);

            // Task 198 opens section 65 and returns to id 16 under section 5.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 198);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 199);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 200);

            // Task 201 opens section 66, with 202 as its only other task; both return as 19 and
            // 20.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 201);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 202);

            // Task 203 is the only task of section 67 and returns to id 21.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 203);

            // Task 204 opens section 68 and returns to id 22 under section 8.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 204);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 205);

            // Task 206 opens section 69, the five ids 206 to 210, which return as 24 to 28.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 206);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 207);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 208);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 209);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 210);

            // Task 211 opens section 70, ids 211 to 213, which return as 29 to 31 under section
            // 10.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 211);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 212);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 213);

            // Task 214 is the only task of section 71 and the last task Up inserted; after it no
            // task row refers to sections 61 to 71.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateTasks",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 214);

            // The sections are removed only after all of their tasks, for the same reason as in
            // Up. Section 61 returns to id 1.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateSections",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 61);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateSections",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 62);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateSections",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 63);

            // Section 64 is the first of the rows with null external fields and returns to id 4
            // with the same nulls.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateSections",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 64);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateSections",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 65);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateSections",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 66);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateSections",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 67);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateSections",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 68);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateSections",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 69);

            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateSections",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 70);

            // Section 71 is the last section Up added; once it is gone, the insert below can reuse
            // ids 1 to 11.
            migrationBuilder.DeleteData(
                table: "RevisionChecklistTemplateSections",
                keyColumn: "Id",
                keyColumnType: "int",
                keyValue: 71);

            // The old section ids come back with values that match Up's insert column for column,
            // apart from Id, so running Up and then Down leaves the same rows as before Up.
            // SectionNumber equals Id here, for example section 7 gets SectionNumber 7.
            migrationBuilder.InsertData(
                table: "RevisionChecklistTemplateSections",
                columns: new[] { "Id", "ExternalDescription", "ExternalTitle", "IsLocked", "RevisionChecklistTemplateId", "SectionNumber", "Title" },
                columnTypes: new[] { "int", "nvarchar(1000)", "nvarchar(250)", "bit", "int", "int", "nvarchar(250)" },
                values: new object[,]
                {
                    { 1, "Innledende planlegging og koordinering av 5-års revisjon.", "Oppstart", false, 1, 1, "Oppstart" },
                    { 2, "Vurdering av miljøpåvirkning og oppdatering av miljødokumentasjon.", "Miljøvurdering", false, 1, 2, "Miljøvurdering" },
                    { 3, "Vurdering av brannsikkerhet og oppdatering av brannsikkerhetsdokumentasjon.", "Brannvurdering", false, 1, 3, "Brannvurdering" },
                    { 4, null, null, false, 1, 4, "Dokumentgjennomgang" },
                    { 5, "Oppdatering av alle figurer i godkjenningsdokumentene.", "Oppdatering av figurer", false, 1, 5, "Oppdatering av figurer" },
                    { 6, "Gjennomgang av resultater fra overvåkende kontroll og vurdering av justeringer.", "Overvåkende kontroll", false, 1, 6, "Overvåkende kontroll" },
                    { 7, "Verifisering av CE-merking og tilhørende dokumentasjon.", "CE-merking", false, 1, 7, "CE-merking" },
                    { 8, null, null, false, 1, 8, "Oppdatering av godkjenningsdokumenter" },
                    { 9, null, null, false, 1, 9, "Gjennomgang av godkjenningsdokumentene" },
                    { 10, null, null, false, 1, 10, "Ferdigstillelse og oversendelse til SIC for ferdigbehandling og publisering" },
                    { 11, null, null, false, 1, 11, "Arkivering" }
                });

            // Tasks are reinserted after their sections, with section ids 1 to 11 in the last
            // column, for example task 24 goes back to section 9 at Order 1. The texts, AssignedTo
            // values, Order numbers and false flags match Up's rows 183 to 214, only shifted back
            // by 182 in the id and by 60 in the section id.
            migrationBuilder.InsertData(
                table: "RevisionChecklistTemplateTasks",
                columns: new[] { "Id", "AssignedTo", "Description", "DueDaysFromStart", "ExternalDescription", "IsLocked", "Order", "ProjectLeaderApproved", "QualityAssurerApproved", "RequiresDocument", "RevisionChecklistTemplateSectionId" },
                columnTypes: new[] { "int", "nvarchar(200)", "nvarchar(500)", "int", "nvarchar(500)", "bit", "int", "bit", "bit", "bit", "int" },
                values: new object[,]
                {
                    { 1, "Innehaver", "Skjema for 5-års revisjon", null, null, false, 1, false, false, false, 1 },
                    { 2, "IXVINEX", "Gjennomgang av skjema for 5-års revisjon", null, null, false, 2, false, false, false, 1 },
                    { 3, "IXVINEX", "Informer fagkoordinator og bestem kvalitetssikrer", null, null, false, 3, false, false, false, 1 },
                    { 4, "IXVINEX", "Avklare at prosjektleder og kvalitetssikrer er upartisk med hensyn på produktet og kunden", null, null, false, 4, false, false, false, 1 },
                    { 5, "IXVINEX", "Opprette prosjekt for revisjonen, sende kontrakt om oppdrag til søker", null, null, false, 5, false, false, false, 1 },
                    { 6, "IXVINEX", "Motta signert kontrakt og arkiver", null, null, false, 6, false, false, false, 1 },
                    { 7, "IXVINEX", "Innhente egendeklarering miljø", null, null, false, 1, false, false, false, 2 },
                    { 8, "Innehaver", "Sende inn egendeklarering miljø", null, null, false, 2, false, false, false, 2 },
                    { 9, "IXVINEX", "Gjennomfør miljøvurdering i henhold til veileder (miljo@certbody.example)", null, null, false, 3, false, false, false, 2 },
                    { 10, "IXVINEX", "Gjennomfør brannvurdering i henhold til veileder (brann@certbody.example)", null, null, false, 1, false, false, false, 3 },
                    { 11, "IXVINEX", "Kontrollere om det er endringer i grunnlaget for godkjenning opp mot gjeldende retningslinjer", null, null, false, 1, false, false, false, 4 },
                    { 12, "IXVINEX", "Avklar, ev. med fagkoordinator, om det er endrede standarder, sjekk http://www.standard.no/ for sjekk om standarden er harmonisert se https://ec.europa.eu/growth/tools-databases/nando/", null, null, false, 2, false, false, false, 4 },
                    { 13, "IXVINEX", "Vurdering opp mot Byggforskserien eller annen ny faglig kunnskap", null, null, false, 3, false, false, false, 4 },
                    { 14, "IXVINEX", "Vurder om grunnlaget for godkjenning fortsatt er gyldig", null, null, false, 4, false, false, false, 4 },
                    { 15, "IXVINEX", "Vurdere om egenskaper som kun er bestemt på grunnlag av typeprøving fortsatt er riktige. Endringer i produkt, endrede prøvemetoder, endrede retningslinjer eller gammel typeprøving (mer enn 10-20 år) gir grunn for å vurdere om deler av typeprøvingen bør gjøres på ny. Påse lik behandling innen produktgruppen.", null, null, false, 5, false, false, false, 4 },
                    { 16, "IXVINEX", "Vurder eksisterende figurer og eventuelt behov for nye figurer", null, null, false, 1, false, false, false, 5 },
                    { 17, "IXVINEX", "Hent inn endringsforslag fra kunde", null, null, false, 2, false, false, false, 5 },
                    { 18, "IXVINEX", "Send tegneoppdrag til tegning@certbody.example eller til personer som er godkjent for å tegne figurer i TG", null, null, false, 3, false, false, false, 5 },
                    { 19, "IXVINEX", "Kontrollere eller få bekreftelse fra prosjektleder om at overvåkende kontroll er gjennomført siste fem år", null, null, false, 1, false, false, false, 6 },
                    { 20, "IXVINEX", "Vurdere om omfang av årlig stikkprøvekontroll er riktig og om kostander for overvåkende kontroll bør endres utover det som følges av den årlige kostnadsendringen", null, null, false, 2, false, false, false, 6 },
                    { 21, "IXVINEX", "Kontrollere CE-merking der det er krav om det. Kontrollere ytelsene i DoP opp mot TG", null, null, false, 1, false, false, false, 7 },
                    { 22, "IXVINEX", "Legge godkjenningsdokument, kontrakt og kontrollbeskrivelse inn i ny mal", null, null, false, 1, false, false, false, 8 },
                    { 23, "IXVINEX", "Oppdatere evalueringsrapport, eventuelt lage ny evalueringsrapport dersom den ikke foreligger", null, null, false, 2, false, false, false, 8 },
                    { 24, "IXVINEX", "Utkast til godkjenningsdokument sendes for kontroll til:\n-\tFagkoordinator\n-\tFagperson brann\n-\tEventuell annen fagperson", null, null, false, 1, false, false, false, 9 },
                    { 25, "IXVINEX", "Utkast til kontrollbeskrivelse sendes for kontroll:\n-\tPL for overvåkende kontroll\n-\tPL vurderer selv om det er behov for kontroll eller bistand fra inspeksjonsleder eller godkjenningsleder", null, null, false, 2, false, false, false, 9 },
                    { 26, "IXVINEX", "Kvalitetssikre revidert godkjenningsdokument, kontrollbeskrivelse og evalueringsrapport", null, null, false, 3, false, false, false, 9 },
                    { 27, "IXVINEX", "PL vurderer om utkast til godkjenningsdokument og kontrollbeskrivelse skal sendes til søker for gjennomgang. Dokumentene sendes normalt i pdf-format.", null, null, false, 4, false, false, false, 9 },
                    { 28, "IXVINEX", "Kvalitetssikre kommentarer og endringene etter kontroll", null, null, false, 5, false, false, false, 9 },
                    { 29, "IXVINEX", "Godkjenningsdokument, kontrollbeskrivelse og kontrakt sendes til søker for gjennomgang. Dokumentene sendes normalt i pdf-format.", null, null, false, 1, false, false, false, 10 },
                    { 30, "IXVINEX", "Godkjenningsdokument, kontrollbeskrivelse og kontrakt sendes til godkjenning@certbody.example", null, null, false, 2, false, false, false, 10 },
                    { 31, "IXVINEX", "Oppdater grunnlagsdokumenter i mappe\nI:\\organisasjon\\IXVINEX Teknisk Godkjenning\\«XXXX prosjektnavn»\\Gjeldende grunnlagsrapporter", null, null, false, 3, false, false, false, 10 },
                    { 32, "IXVINEX", "Grunnlag for godkjenningen og viktig korrespondanse i godkjenningsprosjektet oversendes med e-post til arkivet arkiv@certbody.example\nEvalueringsrapport TG, evalueringsrapport miljø og evalueringsrapport brann skal ikke arkiveres av prosjektleder", null, null, false, 1, false, false, false, 11 }
                });
        }
    }
}
