/*
 * Creates the database schema for application submissions: a per-year counter table, the
 * submissions table and an attachments table that belongs to each submission. Up builds the tables
 * in dependency order (counters, submissions, then attachments that point at submissions) and adds
 * the indexes afterwards. Down removes them with attachments first, because their foreign key
 * depends on the submissions table. The submissions table also links to the existing Approvals
 * table through a nullable column, so a submission row can exist before any approval is tied to
 * it.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

using CertAdmin.Scheme.Model;

#nullable disable

namespace CertAdmin.Scheme.Migrations;

/// <inheritdoc />
[DbContext(typeof(CertContext))]
[Migration("20260603093000_AddApplicationSubmissions")]
public partial class AddApplicationSubmissions : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Year is the primary key, so the table holds at most one LastNumber row per year, and a
        // second row for the same year is rejected by the database.
        migrationBuilder.CreateTable(
            name: "SubmissionCounters",
            columns: table => new
            {
                Year = table.Column<int>(type: "int", nullable: false),
                LastNumber = table.Column<int>(type: "int", nullable: false)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_SubmissionCounters", x => x.Year);
            });

        // Several columns are nullable (SubmissionNumber, RejectionReason, PayloadJson,
        // SignedDate, ProcessedApprovalId), so a row can be stored without them and they can be
        // filled in later by updates.
        migrationBuilder.CreateTable(
            name: "ApplicationSubmissions",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                ApprovalTypeId = table.Column<int>(type: "int", nullable: false),
                PersonApprovalSubtype = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                ApplicantUserId = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: false),
                ApplicantEmail = table.Column<string>(type: "nvarchar(320)", maxLength: 320, nullable: false),
                ApplicantName = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: false),
                ConditionsVersion = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                IdempotencyKey = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                SubmissionNumber = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                SubmittedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                Status = table.Column<int>(type: "int", nullable: false),
                RejectionReason = table.Column<string>(type: "nvarchar(2000)", maxLength: 2000, nullable: true),
                TransferredApprovalNote = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: true),
                PayloadJson = table.Column<string>(type: "nvarchar(max)", nullable: true),
                PayloadSchemaVersion = table.Column<int>(type: "int", nullable: false),
                ContractPdfPath = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: true),
                SignedName = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
                SignedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                ProcessedApprovalId = table.Column<int>(type: "int", nullable: true)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_ApplicationSubmissions", x => x.Id);
                // ProcessedApprovalId is nullable and no delete action is passed here, so this
                // link is optional and nothing is declared to remove submissions when an approval
                // goes away.
                table.ForeignKey(
                    name: "FK_ApplicationSubmissions_Approvals_ProcessedApprovalId",
                    column: x => x.ProcessedApprovalId,
                    principalTable: "Approvals",
                    principalColumn: "Id");
            });

        // Attachments have their own Guid key and reference exactly one submission through a
        // non-nullable column.
        migrationBuilder.CreateTable(
            name: "ApplicationSubmissionAttachments",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                ApplicationSubmissionId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                FileName = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: false),
                ContentType = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
                SizeBytes = table.Column<long>(type: "bigint", nullable: false),
                StoragePath = table.Column<string>(type: "nvarchar(1000)", maxLength: 1000, nullable: false),
                AttachmentKind = table.Column<int>(type: "int", nullable: false)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_ApplicationSubmissionAttachments", x => x.Id);
                // Cascade means deleting a submission also deletes its attachment rows in the
                // database, though files named by StoragePath are outside the database and
                // untouched by this.
                table.ForeignKey(
                    name: "FK_ApplicationSubmissionAttachments_ApplicationSubmissions_ApplicationSubmissionId",
                    column: x => x.ApplicationSubmissionId,
                    principalTable: "ApplicationSubmissions",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // Speeds up loading all attachments of one submission, since the foreign key column is not
        // otherwise indexed here.
        migrationBuilder.CreateIndex(
            name: "IX_ApplicationSubmissionAttachments_ApplicationSubmissionId",
            table: "ApplicationSubmissionAttachments",
            column: "ApplicationSubmissionId");

        // Supports lookups of submissions by applicant.
        migrationBuilder.CreateIndex(
            name: "IX_ApplicationSubmissions_ApplicantUserId",
            table: "ApplicationSubmissions",
            column: "ApplicantUserId");

        // Both columns are non-nullable, so every row takes part in this uniqueness rule: the same
        // applicant cannot store two submissions with the same IdempotencyKey, and a repeated
        // insert fails instead of creating a duplicate.
        migrationBuilder.CreateIndex(
            name: "IX_ApplicationSubmissions_ApplicantUserId_IdempotencyKey",
            table: "ApplicationSubmissions",
            columns: new[] { "ApplicantUserId", "IdempotencyKey" },
            unique: true);

        // Indexes the foreign key so finding submissions for a given approval does not scan the
        // table.
        migrationBuilder.CreateIndex(
            name: "IX_ApplicationSubmissions_ProcessedApprovalId",
            table: "ApplicationSubmissions",
            column: "ProcessedApprovalId");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Must be dropped before ApplicationSubmissions, because its foreign key references that
        // table and would block the drop.
        migrationBuilder.DropTable("ApplicationSubmissionAttachments");

        // Has no foreign keys, so its position among the drops does not matter.
        migrationBuilder.DropTable("SubmissionCounters");

        // Dropped last; dropping the table also removes its indexes and its foreign key to
        // Approvals.
        migrationBuilder.DropTable("ApplicationSubmissions");
    }
}
