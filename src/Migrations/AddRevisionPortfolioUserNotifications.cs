using CertAdmin.Scheme.Model;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace CertAdmin.Scheme.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(CertContext))]
    [Migration("20260428103000_AddRevisionPortfolioUserNotifications")]
    public partial class AddRevisionPortfolioUserNotifications : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<int>(
                name: "AuthorEmployeeId",
                table: "ProductApprovalRevisionPortfolioNotes",
                type: "int",
                nullable: true);

            migrationBuilder.CreateTable(
                name: "UserNotifications",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    RecipientEmployeeId = table.Column<int>(type: "int", nullable: false),
                    ActorEmployeeId = table.Column<int>(type: "int", nullable: false),
                    Type = table.Column<string>(type: "nvarchar(80)", maxLength: 80, nullable: false),
                    ProductApprovalId = table.Column<int>(type: "int", nullable: false),
                    ApprovalLabel = table.Column<string>(type: "nvarchar(80)", maxLength: 80, nullable: false),
                    ApprovalName = table.Column<string>(type: "nvarchar(250)", maxLength: 250, nullable: false),
                    ActorDisplayName = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: false),
                    NoteSnippet = table.Column<string>(type: "nvarchar(240)", maxLength: 240, nullable: false),
                    ReadAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    RevisionChecklistTaskEntryId = table.Column<int>(type: "int", nullable: true),
                    RevisionPortfolioNoteId = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UserNotifications", x => x.Id);
                    table.ForeignKey(
                        name: "FK_UserNotifications_Approvals_ProductApprovalId",
                        column: x => x.ProductApprovalId,
                        principalTable: "Approvals",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_UserNotifications_People_ActorEmployeeId",
                        column: x => x.ActorEmployeeId,
                        principalTable: "People",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_UserNotifications_People_RecipientEmployeeId",
                        column: x => x.RecipientEmployeeId,
                        principalTable: "People",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_UserNotifications_ProductApprovalRevisionPortfolioNotes_RevisionPortfolioNoteId",
                        column: x => x.RevisionPortfolioNoteId,
                        principalTable: "ProductApprovalRevisionPortfolioNotes",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_UserNotifications_RevisionChecklistTaskEntries_RevisionChecklistTaskEntryId",
                        column: x => x.RevisionChecklistTaskEntryId,
                        principalTable: "RevisionChecklistTaskEntries",
                        principalColumn: "Id");
                });

            migrationBuilder.CreateIndex(
                name: "IX_UserNotifications_ActorEmployeeId",
                table: "UserNotifications",
                column: "ActorEmployeeId");

            migrationBuilder.CreateIndex(
                name: "IX_UserNotifications_ProductApprovalId",
                table: "UserNotifications",
                column: "ProductApprovalId");

            migrationBuilder.CreateIndex(
                name: "IX_UserNotifications_ProductApprovalId_RevisionPortfolioNoteId",
                table: "UserNotifications",
                columns: new[] { "ProductApprovalId", "RevisionPortfolioNoteId" });

            migrationBuilder.CreateIndex(
                name: "IX_UserNotifications_RecipientEmployeeId_CreatedAt",
                table: "UserNotifications",
                columns: new[] { "RecipientEmployeeId", "CreatedAt" });

            migrationBuilder.CreateIndex(
                name: "IX_UserNotifications_RecipientEmployeeId_ReadAt_CreatedAt",
                table: "UserNotifications",
                columns: new[] { "RecipientEmployeeId", "ReadAt", "CreatedAt" });

            migrationBuilder.CreateIndex(
                name: "IX_UserNotifications_RecipientEmployeeId_Type_RevisionChecklistTaskEntryId",
                table: "UserNotifications",
                columns: new[] { "RecipientEmployeeId", "Type", "RevisionChecklistTaskEntryId" },
                unique: true,
                filter: "[RevisionChecklistTaskEntryId] IS NOT NULL");

            migrationBuilder.CreateIndex(
                name: "IX_UserNotifications_RecipientEmployeeId_Type_RevisionPortfolioNoteId",
                table: "UserNotifications",
                columns: new[] { "RecipientEmployeeId", "Type", "RevisionPortfolioNoteId" },
                unique: true,
                filter: "[RevisionPortfolioNoteId] IS NOT NULL");

            migrationBuilder.CreateIndex(
                name: "IX_UserNotifications_RevisionChecklistTaskEntryId",
                table: "UserNotifications",
                column: "RevisionChecklistTaskEntryId");

            migrationBuilder.CreateIndex(
                name: "IX_UserNotifications_RevisionPortfolioNoteId",
                table: "UserNotifications",
                column: "RevisionPortfolioNoteId");

            migrationBuilder.CreateIndex(
                name: "IX_ProductApprovalRevisionPortfolioNotes_AuthorEmployeeId",
                table: "ProductApprovalRevisionPortfolioNotes",
                column: "AuthorEmployeeId");

            migrationBuilder.AddForeignKey(
                name: "FK_ProductApprovalRevisionPortfolioNotes_People_AuthorEmployeeId",
                table: "ProductApprovalRevisionPortfolioNotes",
                column: "AuthorEmployeeId",
                principalTable: "People",
                principalColumn: "Id");
        }
    }
}
