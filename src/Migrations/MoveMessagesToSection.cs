/*
 * Moves each task message's link from its task to that task's section, so that a message row
 * points at a section and only optionally at a task. Up adds the section column, fills it from the
 * owning task while every message still has one, then makes it required and loosens the task link.
 * The section key cascades deletes, while the re-added task key is created with no delete action.
 * Down reverses the schema in the opposite order, but the section values it drops are not
 * restored.
 */
using CertAdmin.Scheme.Model;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace CertAdmin.Scheme.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(CertContext))]
    [Migration("20260515120000_MoveMessagesToSection")]
    public partial class MoveMessagesToSection : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Added as nullable first because existing rows have no value yet; a non-null column
            // without a default could not be added to a populated table.
            migrationBuilder.AddColumn<int>(
                name: "RevisionChecklistSectionId",
                table: "RevisionChecklistTaskMessages",
                type: "int",
                nullable: true);

            // T-SQL update-with-join that copies each message's section from its task; it must run
            // before the column becomes required below.
            migrationBuilder.Sql(
                @"UPDATE m
SET m.RevisionChecklistSectionId = t.SectionId
FROM RevisionChecklistTaskMessages m
JOIN RevisionChecklistTasks t ON t.Id = m.RevisionChecklistTaskId");

            // Fails if any message is still null after the copy, for example if its task has no
            // section.
            migrationBuilder.AlterColumn<int>(
                name: "RevisionChecklistSectionId",
                table: "RevisionChecklistTaskMessages",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true);

            // The old cascading key has to go before its column can become nullable; it is
            // re-added later under a new name without the cascade.
            migrationBuilder.DropForeignKey(
                name: "FK_RevisionChecklistTaskEntries_RevisionChecklistTasks_RevisionChecklistTaskId",
                table: "RevisionChecklistTaskMessages");

            // From here a message may exist with no task.
            migrationBuilder.AlterColumn<int>(
                name: "RevisionChecklistTaskId",
                table: "RevisionChecklistTaskMessages",
                type: "int",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int");

            // Indexes the new foreign-key column so joins and cascades from sections can find a
            // section's messages.
            migrationBuilder.CreateIndex(
                name: "IX_RevisionChecklistTaskMessages_RevisionChecklistSectionId",
                table: "RevisionChecklistTaskMessages",
                column: "RevisionChecklistSectionId");

            // Deleting a section deletes its messages.
            migrationBuilder.AddForeignKey(
                name: "FK_RevisionChecklistTaskMessages_RevisionChecklistSections_RevisionChecklistSectionId",
                table: "RevisionChecklistTaskMessages",
                column: "RevisionChecklistSectionId",
                principalTable: "RevisionChecklistSections",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // No onDelete is given, so EF uses no action and the database refuses to delete a task
            // that still has messages.
            migrationBuilder.AddForeignKey(
                name: "FK_RevisionChecklistTaskMessages_RevisionChecklistTasks_RevisionChecklistTaskId",
                table: "RevisionChecklistTaskMessages",
                column: "RevisionChecklistTaskId",
                principalTable: "RevisionChecklistTasks",
                principalColumn: "Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Keys and the index are removed first because the column they reference cannot be
            // dropped while they exist.
            migrationBuilder.DropForeignKey(
                name: "FK_RevisionChecklistTaskMessages_RevisionChecklistSections_RevisionChecklistSectionId",
                table: "RevisionChecklistTaskMessages");

            migrationBuilder.DropForeignKey(
                name: "FK_RevisionChecklistTaskMessages_RevisionChecklistTasks_RevisionChecklistTaskId",
                table: "RevisionChecklistTaskMessages");

            migrationBuilder.DropIndex(
                name: "IX_RevisionChecklistTaskMessages_RevisionChecklistSectionId",
                table: "RevisionChecklistTaskMessages");

            // Dropping the column discards every message's section value.
            migrationBuilder.DropColumn(
                name: "RevisionChecklistSectionId",
                table: "RevisionChecklistTaskMessages");

            // Fails if any message saved after Up has no task.
            migrationBuilder.AlterColumn<int>(
                name: "RevisionChecklistTaskId",
                table: "RevisionChecklistTaskMessages",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true);

            // This restores the cascade from tasks to messages that existed before Up, under the
            // old name that Up drops.
            migrationBuilder.AddForeignKey(
                name: "FK_RevisionChecklistTaskEntries_RevisionChecklistTasks_RevisionChecklistTaskId",
                table: "RevisionChecklistTaskMessages",
                column: "RevisionChecklistTaskId",
                principalTable: "RevisionChecklistTasks",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
