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
        // The default of false is needed because the column is NOT NULL. Existing template tasks
        // get false, and adding the column to a populated table without a default would fail.
        migrationBuilder.AddColumn<bool>(
name: "RequiresDocument",
table: "RevisionChecklistTemplateTasks",
type: "bit",
nullable: false,
defaultValue: false);

        // Existing checklist tasks get false in the same way, so a task created earlier never
        // requires a document until its flag is set.
        migrationBuilder.AddColumn<bool>(
name: "RequiresDocument",
table: "RevisionChecklistTasks",
type: "bit",
nullable: false,
defaultValue: false);

        // Name, Description, ValidUntilDate and Verified are NOT NULL and have no default, so
        // every insert must supply them. SQL Server rejects a FileName over 50 characters or a
        // RejectReason or Note over 250 characters. Document holds the attached file as
        // varbinary(max).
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
    // Id is an identity column that starts at 1 and steps by 1, so the database assigns the key.
    table.PrimaryKey("PK_RevisionChecklistTaskEntries", x => x.Id);
    // Cascade delete means removing a checklist task also removes all its entries, including any
    // stored documents. An entry cannot be inserted unless its RevisionChecklistTaskId matches an
    // existing task.
    table.ForeignKey(
        name: "FK_RevisionChecklistTaskEntries_RevisionChecklistTasks_RevisionChecklistTaskId",
        column: x => x.RevisionChecklistTaskId,
        principalTable: "RevisionChecklistTasks",
        principalColumn: "Id",
        onDelete: ReferentialAction.Cascade);
});

        // Rows 1 to 29 are the seeded template tasks. Setting RequiresDocument to false matches
        // the column default, so the data does not change, but it keeps the seed data in step with
        // the model. These updates must run after the AddColumn above, because the column has to
        // exist first.
        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 1,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 2,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 3,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 4,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 5,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 6,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 7,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 8,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 9,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 10,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 11,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 12,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 13,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 14,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 15,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 16,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 17,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 18,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 19,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 20,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 21,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 22,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 23,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 24,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 25,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 26,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 27,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 28,
column: "RequiresDocument",
value: false);

        migrationBuilder.UpdateData(
table: "RevisionChecklistTemplateTasks",
keyColumn: "Id",
keyValue: 29,
column: "RequiresDocument",
value: false);

        // SQL Server does not index foreign key columns on its own. This index serves lookups of
        // entries by task and the cascade delete above.
        migrationBuilder.CreateIndex(
name: "IX_RevisionChecklistTaskEntries_RevisionChecklistTaskId",
table: "RevisionChecklistTaskEntries",
column: "RevisionChecklistTaskId");
    }
}
