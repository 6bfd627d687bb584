/*
 * An EF Core migration that renames two tables and the UserNotifications columns pointing at them
 * from Note/Entry naming to Message naming, and rewrites the matching Type strings stored on
 * notifications. For each column, Up drops the foreign key and the indexes that name the old
 * column, renames the column and its target table, and renames that table's own indexes in place.
 * It then updates the Type values with raw SQL and recreates the indexes and foreign keys under
 * the new names. Down replays the same steps in reverse to restore the old names and Type strings.
 */
using CertAdmin.Scheme.Model;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace CertAdmin.Scheme.Migrations
{
    [DbContext(typeof(CertContext))]
    [Migration("20260511100000_RenameNoteToMessage")]
    public partial class RenameNoteToMessage : Migration
    {
        /// <summary>
        /// Constraint and index names embed the table and column names, so each foreign key and
        /// index that mentions a renamed column is dropped before the rename and recreated
        /// afterwards under a matching name.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The foreign key is removed first and is only re-added near the end of Up, after its
            // principal table has been renamed.
            migrationBuilder.DropForeignKey(
                name: "FK_UserNotifications_ProductApprovalRevisionPortfolioNotes_RevisionPortfolioNoteId",
                table: "UserNotifications");

            migrationBuilder.DropIndex(
                name: "IX_UserNotifications_RevisionPortfolioNoteId",
                table: "UserNotifications");

            // Composite indexes that contain the renamed column go too, not only the single-column
            // one.
            migrationBuilder.DropIndex(
                name: "IX_UserNotifications_ProductApprovalId_RevisionPortfolioNoteId",
                table: "UserNotifications");

            migrationBuilder.DropIndex(
                name: "IX_UserNotifications_RecipientEmployeeId_Type_RevisionPortfolioNoteId",
                table: "UserNotifications");

            // A rename keeps the stored ids, so existing links from notifications to portfolio
            // rows stay valid.
            migrationBuilder.RenameColumn(
                name: "RevisionPortfolioNoteId",
                table: "UserNotifications",
                newName: "RevisionPortfolioMessageId");

            // The same drop, rename and recreate sequence follows for the checklist-entry link.
            migrationBuilder.DropForeignKey(
                name: "FK_UserNotifications_RevisionChecklistTaskEntries_RevisionChecklistTaskEntryId",
                table: "UserNotifications");

            migrationBuilder.DropIndex(
                name: "IX_UserNotifications_RevisionChecklistTaskEntryId",
                table: "UserNotifications");

            migrationBuilder.DropIndex(
                name: "IX_UserNotifications_RecipientEmployeeId_Type_RevisionChecklistTaskEntryId",
                table: "UserNotifications");

            migrationBuilder.RenameColumn(
                name: "RevisionChecklistTaskEntryId",
                table: "UserNotifications",
                newName: "RevisionChecklistTaskMessageId");

            // The UserNotifications foreign key to this table was dropped above, so the rename
            // does not leave a constraint named after the old table.
            migrationBuilder.RenameTable(
                name: "RevisionChecklistTaskEntries",
                newName: "RevisionChecklistTaskMessages");

            // Indexes on a renamed table are renamed in place rather than rebuilt, because their
            // definitions do not change.
            migrationBuilder.RenameIndex(
                name: "IX_RevisionChecklistTaskEntries_RevisionChecklistTaskId",
                table: "RevisionChecklistTaskMessages",
                newName: "IX_RevisionChecklistTaskMessages_RevisionChecklistTaskId");

            migrationBuilder.RenameTable(
                name: "ProductApprovalRevisionPortfolioNotes",
                newName: "ProductApprovalRevisionPortfolioMessages");

            migrationBuilder.RenameIndex(
                name: "IX_ProductApprovalRevisionPortfolioNotes_ProductApprovalId_CreatedAt",
                table: "ProductApprovalRevisionPortfolioMessages",
                newName: "IX_ProductApprovalRevisionPortfolioMessages_ProductApprovalId_CreatedAt");

            migrationBuilder.RenameIndex(
                name: "IX_ProductApprovalRevisionPortfolioNotes_AuthorEmployeeId",
                table: "ProductApprovalRevisionPortfolioMessages",
                newName: "IX_ProductApprovalRevisionPortfolioMessages_AuthorEmployeeId");

            // Type is stored as text, so rows with the old string are rewritten and all other rows
            // are left as they are. For example, a row with Type 'RevisionPortfolioNote' becomes
            // 'RevisionPortfolioMessage'.
            migrationBuilder.Sql(@"UPDATE UserNotifications
SET Type = 'RevisionPortfolioMessage'
WHERE Type = 'RevisionPortfolioNote'");

            // The new checklist value is 'RevisionChecklistMessage', not
            // 'RevisionChecklistTaskMessage', even though the column and table use the Task form.
            migrationBuilder.Sql(@"UPDATE UserNotifications
SET Type = 'RevisionChecklistMessage'
WHERE Type = 'RevisionChecklistEntry'");

            // Both Type updates run before the unique indexes that include Type are recreated, so
            // uniqueness is checked against the new strings.
            migrationBuilder.CreateIndex(
                name: "IX_UserNotifications_RevisionPortfolioMessageId",
                table: "UserNotifications",
                column: "RevisionPortfolioMessageId");

            migrationBuilder.CreateIndex(
                name: "IX_UserNotifications_ProductApprovalId_RevisionPortfolioMessageId",
                table: "UserNotifications",
                columns: ["ProductApprovalId", "RevisionPortfolioMessageId"]);

            // Allows only one notification per recipient, type and portfolio message. The filter
            // leaves out rows with a null message id, so notifications of the same recipient and
            // type without a portfolio message may repeat. For example, two rows for recipient 5
            // with message 12 and the same Type would be rejected, while two such rows with a null
            // message id are allowed.
            migrationBuilder.CreateIndex(
                name: "IX_UserNotifications_RecipientEmployeeId_Type_RevisionPortfolioMessageId",
                table: "UserNotifications",
                columns: ["RecipientEmployeeId", "Type", "RevisionPortfolioMessageId"],
                unique: true,
                filter: "[RevisionPortfolioMessageId] IS NOT NULL");

            // Recreated against the renamed table. Its name now encodes the new table and column
            // names, which Down relies on when it drops it.
            migrationBuilder.AddForeignKey(
                name: "FK_UserNotifications_ProductApprovalRevisionPortfolioMessages_RevisionPortfolioMessageId",
                table: "UserNotifications",
                column: "RevisionPortfolioMessageId",
                principalTable: "ProductApprovalRevisionPortfolioMessages",
                principalColumn: "Id");

            // The checklist column gets only a single-column index and the unique filtered index;
            // unlike the portfolio column, it has no composite index with ProductApprovalId.
            migrationBuilder.CreateIndex(
                name: "IX_UserNotifications_RevisionChecklistTaskMessageId",
                table: "UserNotifications",
                column: "RevisionChecklistTaskMessageId");

            migrationBuilder.CreateIndex(
                name: "IX_UserNotifications_RecipientEmployeeId_Type_RevisionChecklistTaskMessageId",
                table: "UserNotifications",
                columns: ["RecipientEmployeeId", "Type", "RevisionChecklistTaskMessageId"],
                unique: true,
                filter: "[RevisionChecklistTaskMessageId] IS NOT NULL");

            migrationBuilder.AddForeignKey(
                name: "FK_UserNotifications_RevisionChecklistTaskMessages_RevisionChecklistTaskMessageId",
                table: "UserNotifications",
                column: "RevisionChecklistTaskMessageId",
                principalTable: "RevisionChecklistTaskMessages",
                principalColumn: "Id");
        }

        /// <summary>
        /// Down completes the whole portfolio side, including its foreign key, before it starts on
        /// the checklist side. The two sides touch different columns and tables, so their order
        /// relative to each other does not matter.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The names dropped here must match exactly those created in Up, or the drop fails.
            migrationBuilder.DropForeignKey(
                name: "FK_UserNotifications_ProductApprovalRevisionPortfolioMessages_RevisionPortfolioMessageId",
                table: "UserNotifications");

            migrationBuilder.DropIndex(
                name: "IX_UserNotifications_RevisionPortfolioMessageId",
                table: "UserNotifications");

            migrationBuilder.DropIndex(
                name: "IX_UserNotifications_ProductApprovalId_RevisionPortfolioMessageId",
                table: "UserNotifications");

            migrationBuilder.DropIndex(
                name: "IX_UserNotifications_RecipientEmployeeId_Type_RevisionPortfolioMessageId",
                table: "UserNotifications");

            migrationBuilder.RenameColumn(
                name: "RevisionPortfolioMessageId",
                table: "UserNotifications",
                newName: "RevisionPortfolioNoteId");

            // The table gets its old name back before the foreign key at the end of this group is
            // re-added against it.
            migrationBuilder.RenameTable(
                name: "ProductApprovalRevisionPortfolioMessages",
                newName: "ProductApprovalRevisionPortfolioNotes");

            migrationBuilder.RenameIndex(
                name: "IX_ProductApprovalRevisionPortfolioMessages_ProductApprovalId_CreatedAt",
                table: "ProductApprovalRevisionPortfolioNotes",
                newName: "IX_ProductApprovalRevisionPortfolioNotes_ProductApprovalId_CreatedAt");

            migrationBuilder.RenameIndex(
                name: "IX_ProductApprovalRevisionPortfolioMessages_AuthorEmployeeId",
                table: "ProductApprovalRevisionPortfolioNotes",
                newName: "IX_ProductApprovalRevisionPortfolioNotes_AuthorEmployeeId");

            // Every row with the new string is converted back, including notifications written
            // after Up ran.
            migrationBuilder.Sql(@"UPDATE UserNotifications
SET Type = 'RevisionPortfolioNote'
WHERE Type = 'RevisionPortfolioMessage'");

            // Both Type updates run before the unique indexes on RecipientEmployeeId, Type and the
            // note or entry id are recreated, so those indexes see the restored strings.
            migrationBuilder.Sql(@"UPDATE UserNotifications
SET Type = 'RevisionChecklistEntry'
WHERE Type = 'RevisionChecklistMessage'");

            migrationBuilder.CreateIndex(
                name: "IX_UserNotifications_RevisionPortfolioNoteId",
                table: "UserNotifications",
                column: "RevisionPortfolioNoteId");

            migrationBuilder.CreateIndex(
                name: "IX_UserNotifications_ProductApprovalId_RevisionPortfolioNoteId",
                table: "UserNotifications",
                columns: ["ProductApprovalId", "RevisionPortfolioNoteId"]);

            migrationBuilder.CreateIndex(
                name: "IX_UserNotifications_RecipientEmployeeId_Type_RevisionPortfolioNoteId",
                table: "UserNotifications",
                columns: ["RecipientEmployeeId", "Type", "RevisionPortfolioNoteId"],
                unique: true,
                filter: "[RevisionPortfolioNoteId] IS NOT NULL");

            // This targets the old table name restored just above.
            migrationBuilder.AddForeignKey(
                name: "FK_UserNotifications_ProductApprovalRevisionPortfolioNotes_RevisionPortfolioNoteId",
                table: "UserNotifications",
                column: "RevisionPortfolioNoteId",
                principalTable: "ProductApprovalRevisionPortfolioNotes",
                principalColumn: "Id");

            // The checklist-entry link is handled last, in the same drop, rename and recreate
            // order as the portfolio link.
            migrationBuilder.DropForeignKey(
                name: "FK_UserNotifications_RevisionChecklistTaskMessages_RevisionChecklistTaskMessageId",
                table: "UserNotifications");

            migrationBuilder.DropIndex(
                name: "IX_UserNotifications_RevisionChecklistTaskMessageId",
                table: "UserNotifications");

            migrationBuilder.DropIndex(
                name: "IX_UserNotifications_RecipientEmployeeId_Type_RevisionChecklistTaskMessageId",
                table: "UserNotifications");

            migrationBuilder.RenameColumn(
                name: "RevisionChecklistTaskMessageId",
                table: "UserNotifications",
                newName: "RevisionChecklistTaskEntryId");

            // This runs after the foreign key to the table was dropped, mirroring the order in Up.
            migrationBuilder.RenameTable(
                name: "RevisionChecklistTaskMessages",
                newName: "RevisionChecklistTaskEntries");

            migrationBuilder.RenameIndex(
                name: "IX_RevisionChecklistTaskMessages_RevisionChecklistTaskId",
                table: "RevisionChecklistTaskEntries",
                newName: "IX_RevisionChecklistTaskEntries_RevisionChecklistTaskId");

            migrationBuilder.CreateIndex(
                name: "IX_UserNotifications_RevisionChecklistTaskEntryId",
                table: "UserNotifications",
                column: "RevisionChecklistTaskEntryId");

            // The same filtered uniqueness as in Up, expressed on the restored column name.
            migrationBuilder.CreateIndex(
                name: "IX_UserNotifications_RecipientEmployeeId_Type_RevisionChecklistTaskEntryId",
                table: "UserNotifications",
                columns: ["RecipientEmployeeId", "Type", "RevisionChecklistTaskEntryId"],
                unique: true,
                filter: "[RevisionChecklistTaskEntryId] IS NOT NULL");

            migrationBuilder.AddForeignKey(
                name: "FK_UserNotifications_RevisionChecklistTaskEntries_RevisionChecklistTaskEntryId",
                table: "UserNotifications",
                column: "RevisionChecklistTaskEntryId",
                principalTable: "RevisionChecklistTaskEntries",
                principalColumn: "Id");
        }
    }
}
