/*
 * Checks the migration set against a CertContext built on SQL Server options. The listed
 * migrations, the generated script and each migration instance all come from the model and the
 * migrations assembly. The Ids array gives the expected order, and CreateMigration also uses it to
 * find a migration by its name suffix. The tests cover order and script content, the absence of
 * pending model changes, seed rows that must match across two target models, and Down operations
 * that mirror Up.
 */
using CertAdmin.Scheme.Model;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;

namespace CertAdmin.Scheme.Tests;

/// <summary>CertContext on SQL Server options; no server is contacted.</summary>
public class MigrationsTests
{
    private static CertContext SqlServerContext() => new(new DbContextOptionsBuilder<CertContext>()
        .UseSqlServer("Server=localhost;Database=CertAdmin;TrustServerCertificate=True").Options);

    /// <summary>
    /// Expected migration ids in applied order, which follows their leading timestamp, so a new
    /// migration goes at the end. Each name suffix must be unique here because CreateMigration
    /// picks with Single.
    /// </summary>
    private static readonly string[] Ids =
    [
        "20260312091500_AddRevisionChecklist",
        "20260317085218_AddDiscriminatorIndex",
        "20260323144422_AddRevisionChecklistTaskEntry",
        "20260428103000_AddRevisionPortfolioUserNotifications",
        "20260511100000_RenameNoteToMessage",
        "20260515120000_MoveMessagesToSection",
        "20260521080754_BackfillPersonApprovalEmployerId",
        "20260526125552_SyncRevisionChecklistTemplateSeedData",
        "20260602073532_AddTemplateTaskIsInternal",
        "20260603093000_AddApplicationSubmissions",
        "20260604081114_RefactorApplicantToPersonFK",
        "20260604120000_AddApplicationSubmissionCompanyId",
        "20260617055748_AddSectionIsNotRelevant",
    ];

    [Fact]
    public void MigrationsAreFoundInOrderAndScriptedThroughTheMigrator()
    {
        using var context = SqlServerContext();
        // GetMigrations must return exactly these ids in this order, so adding or removing a
        // migration means updating the array.
        Assert.Equal(Ids, context.Database.GetMigrations());

        // With no arguments, GenerateScript scripts every migration from an empty database and
        // writes each id as an N'...' literal in the history insert.
        var script = context.GetService<IMigrator>().GenerateScript();

        // Finds where each id first appears. A value of -1 means the migration was not scripted,
        // and sorted positions mean the script applies the migrations in Ids order.
        var positions = Ids.Select(id => script.IndexOf($"N'{id}'", StringComparison.Ordinal)).ToList();
        Assert.DoesNotContain(-1, positions);
        Assert.Equal(positions.Order(), positions);
        foreach (var table in new[] { "RevisionChecklists", "RevisionChecklistTemplateTasks", "UserNotifications", "ApplicationSubmissions", "ApplicationSubmissionAttachments", "SubmissionCounters" })
            Assert.Contains($"CREATE TABLE [{table}]", script);
        // The exact statement pins the added column as a nullable int on that table.
        Assert.Contains("ALTER TABLE [ProductApprovalRevisionPortfolioNotes] ADD [AuthorEmployeeId] int NULL;", script);
    }

    [Fact]
    public void ModelHasNoPendingChanges()
    {
        using var context = SqlServerContext();
        // This is true when the model differs from the last migration's snapshot, which means a
        // migration is missing.
        Assert.False(context.Database.HasPendingModelChanges());
    }

    [Fact]
    public void TemplateSectionSeedRowsAreTheSameInTheTargetModelsBeforeTheSeedSync()
    {
        // No migration between these two changes the seeded template sections; only the IsLocked column is new.
        using var context = SqlServerContext();
        // For each named migration, takes the section entity's seed rows from that migration's
        // target model and drops IsLocked. It then turns each row into a key-sorted string of
        // Key=Value pairs, so rows compare regardless of property order. rows[0] holds the earlier
        // model and rows[1] the later one.
        var rows = new[] { "AddDiscriminatorIndex", "MoveMessagesToSection" }
            .Select(name => CreateMigration(context, name).TargetModel!.FindEntityType(typeof(RevisionChecklistTemplateSection).FullName!)!.GetSeedData()
                .Select(row => string.Join(", ", row.Where(p => p.Key != "IsLocked").OrderBy(p => p.Key).Select(p => $"{p.Key}={p.Value}"))).ToList())
            .ToList();
        // The row lists are compared in order, so a reordered seed also fails.
        Assert.Equal(rows[1], rows[0]);
    }

    private static Migration CreateMigration(CertContext context, string name)
    {
        var migrations = context.GetService<IMigrationsAssembly>();
        // Picks the id ending in _name, looks up its type in the migrations assembly and builds it
        // for this provider, so the Up and Down operations are the SQL Server ones.
        return migrations.CreateMigration(migrations.Migrations[Ids.Single(id => id.EndsWith("_" + name))], context.Database.ProviderName!);
    }

    [Theory]
    [InlineData("AddRevisionChecklist")]
    [InlineData("AddRevisionPortfolioUserNotifications")]
    [InlineData("AddApplicationSubmissions")]
    [InlineData("MoveMessagesToSection")]
    public void DownUndoesUp(string name)
    {
        using var context = SqlServerContext();
        var migration = CreateMigration(context, name);

        // Tables created by Up take their indexes with them when dropped, which is why the index
        // check below ignores indexes on these tables.
        var createdTables = migration.UpOperations.OfType<CreateTableOperation>().Select(o => o.Name).ToHashSet();
        // Every created table must be dropped by Down. The names are compared as sorted lists, so
        // the order of operations does not matter.
        Assert.Equal(createdTables.Order(), migration.DownOperations.OfType<DropTableOperation>().Select(o => o.Name).Order());
        Assert.Equal(
            migration.UpOperations.OfType<AddColumnOperation>().Select(o => (o.Table, o.Name)).Order(),
            migration.DownOperations.OfType<DropColumnOperation>().Select(o => (o.Table, o.Name)).Order());
        // Only indexes on tables that already existed need an explicit DropIndex in Down.
        Assert.Equal(
            migration.UpOperations.OfType<CreateIndexOperation>().Where(o => !createdTables.Contains(o.Table)).Select(o => o.Name).Order(),
            migration.DownOperations.OfType<DropIndexOperation>().Select(o => o.Name).Order());
        Assert.Equal(
            migration.UpOperations.OfType<AddForeignKeyOperation>().Select(o => o.Name).Order(),
            migration.DownOperations.OfType<DropForeignKeyOperation>().Select(o => o.Name).Order());
        // Foreign keys that Up drops must be added back by Down, the reverse of the previous
        // check.
        Assert.Equal(
            migration.UpOperations.OfType<DropForeignKeyOperation>().Select(o => o.Name).Order(),
            migration.DownOperations.OfType<AddForeignKeyOperation>().Select(o => o.Name).Order());
    }
}
