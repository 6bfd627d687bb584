/*
 * Undoes the migration by dropping the RevisionChecklistTaskEntries table and removing the
 * RequiresDocument column from both the template task and revision task tables.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace CertAdmin.Scheme.Migrations
{
    /// <inheritdoc />
    public partial class AddRevisionChecklistTaskEntry : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also deletes every entry row stored in it.
            migrationBuilder.DropTable(
                name: "RevisionChecklistTaskEntries");

            migrationBuilder.DropColumn(
                name: "RequiresDocument",
                table: "RevisionChecklistTemplateTasks");

            migrationBuilder.DropColumn(
                name: "RequiresDocument",
                table: "RevisionChecklistTasks");
        }
    }
}
