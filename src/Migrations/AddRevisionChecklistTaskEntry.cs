/*
 * Extends the revision checklist schema in an Entity Framework Core migration's Up step. It adds a
 * non-null RequiresDocument flag to both RevisionChecklistTemplateTasks and
 * RevisionChecklistTasks. It then creates RevisionChecklistTaskEntries, where each row belongs to
 * exactly one RevisionChecklistTask, writes false into RequiresDocument for the template rows
 * keyed 1 through 29, and indexes the entries' foreign key. The DbContext attribute binds the
 * migration to CertContext, and the Migration attribute supplies the identifier EF uses to order
 * it among other migrations and to record it in the history table. The operations run in the order
 * written, so the entries table exists before its index is built.
 */
#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using System;
using CertAdmin.Scheme.Model;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace CertAdmin.Scheme.Migrations;

/// <inheritdoc />
[DbContext(typeof(CertContext))]
[Migration("20260323144422_AddRevisionChecklistTaskEntry")]
public partial class AddRevisionChecklistTaskEntry : Migration {
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder) {
        // Adding a non-nullable column to a table that may already hold rows needs a value for
        // those rows. defaultValue false fills every existing template task with false, so none of
        // them requires a document once this step has run.
        migrationBuilder.AddColumn<bool>(
name: "RequiresDocument",
table: "RevisionChecklistTemplateTasks",
type: "bit",
nullable: false,
defaultValue: false);

        // The same flag is added to the checklist tasks table with the same default, so existing
        // tasks also start at false. This column is independent of the template column: nothing in
        // this migration copies or links values between the two tables.
        migrationBuilder.AddColumn<bool>(
name: "RequiresDocument",
table: "RevisionChecklistTasks",
type: "bit",
nullable: false,
defaultValue: false);

        // Id is an identity column seeded at 1 and incremented by 1, so the database assigns keys.
        // Name, Description, ValidUntilDate and Verified are required. License, RejectReason,
        // Note, Document, FileName and VersionDate accept null. Document is varbinary(max) and
        // holds the file bytes inside the row. FileName allows at most 50 characters, so SQL
        // Server rejects a longer name on insert or update. Verified has no database default
        // declared here, so each insert has to supply it.
        migrationBuilder.CreateTable(
name: "RevisionChecklistTaskEntries",
columns: table => new {
    Id = table.Column<int>(type: "int", nullable: false)
        .Annotation("SqlServer:Identity", "1, 1"),
    RevisionChecklistTaskId = table.Column<int>(type: "int", nullable: false),
    Name = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: false),
    License = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
    Description = table.Column<string>(type: "nvarchar(2000)", maxLength: 2000, nullable: false),
    ValidUntilDate = table.Column<DateTime>(type: "datetime2", nullable: false),
    Verified = table.Column<bool>(type: "bit", nullable: false),
    RejectReason = table.Column<string>(type: "nvarchar(250)", maxLength: 250, nullable: true),
    Note = table.Column<string>(type: "nvarchar(250)", maxLength: 250, nullable: true),
    Document = table.Column<byte[]>(type: "varbinary(max)", nullable: true),
    FileName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
    VersionDate = table.Column<DateTime>(type: "datetime2", nullable: true)
},
constraints: table => {
    // The primary key on the identity column gives each entry a unique Id independent of its
    // parent task.
    table.PrimaryKey("PK_RevisionChecklistTaskEntries", x => x.Id);
    // RevisionChecklistTaskId is non-null and must match an existing task Id. Cascade delete means
    // deleting a RevisionChecklistTask also deletes all of its entries, together with any document
    // bytes stored in them.
    table.ForeignKey(
        name: "FK_RevisionChecklistTaskEntries_RevisionChecklistTasks_RevisionChecklistTaskId",
        column: x => x.RevisionChecklistTaskId,
        principalTable: "RevisionChecklistTasks",
        principalColumn: "Id",
        onDelete: ReferentialAction.Cascade);
});

        // Each UpdateData call issues one UPDATE that sets RequiresDocument on the single template
        // row with the given Id. The value written is false, the same value the column default
        // already gave existing rows. These calls therefore leave stored data unchanged and only
        // keep the database aligned with the seed values the model declares for keys 1 to 29.
        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 1 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        // Key 2 is handled exactly like key 1. Every call names one key, so the calls are
        // independent, and their order among themselves does not matter.
        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 2 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 3 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 4 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 5 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 6 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        // The key values are plain integers matched against the int Id column, as declared by
        // keyColumnTypes. Rows 1 through 29 each get their own statement instead of a single
        // ranged update.
        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 7 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 8 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 9 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 10 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 11 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        // Key 12 continues the one-row-per-call pattern. Changing the seeded flag for any single
        // template to true would mean changing the value in that row's call only.
        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 12 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 13 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 14 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 15 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 16 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 17 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 18 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 19 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        // Key 20 is updated with the same column, type and value as the others. The columnTypes
        // entry bit matches the column type declared by the AddColumn step above.
        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 20 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 21 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 22 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 23 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 24 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 25 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 26 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 27 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 28 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        // Key 29 is the highest template Id updated here. A template row with a larger key still
        // receives false, through the column default from the first AddColumn step.
        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumns: new[] { "Id" },
keyColumnTypes: new[] { "int" },
keyValues: new object[] { 29 },
columns: new[] { "RequiresDocument" },
columnTypes: new[] { "bit" },
values: new object[] { false });

        // The non-unique index on the foreign key column lets queries that load the entries of one
        // task, and the cascade delete from a task, locate matching rows without scanning the
        // whole table. It is created last because it needs the entries table to exist.
        migrationBuilder.CreateIndex(
name: "IX_RevisionChecklistTaskEntries_RevisionChecklistTaskId",
table: "RevisionChecklistTaskEntries",
column: "RevisionChecklistTaskId");
    }
}
