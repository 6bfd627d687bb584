/*
 * Adds a non-nullable IsInternal flag to RevisionChecklistTemplateTasks and seeds it for the
 * template tasks with ids 183 through 214. Up must add the column first, because the UpdateData
 * calls after it write into that column; Down removes the column together with every stored value.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using CertAdmin.Scheme.Model;
#nullable disable

namespace CertAdmin.Scheme.Migrations
{
    [DbContext(typeof(CertContext))]
    [Migration("20260602073532_AddTemplateTaskIsInternal")]
    public partial class AddTemplateTaskIsInternal : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows take false from the default, so rows outside 183–214 end up not
            // internal.
            migrationBuilder.AddColumn<bool>(
                name: "IsInternal",
                table: "RevisionChecklistTemplateTasks",
                type: "bit",
                nullable: false,
                defaultValue: false);

            // The holder's own form (id 183) stays IsInternal = false, so the holder can still check
            // it off as before.
            migrationBuilder.UpdateData(
                table: "RevisionChecklistTemplateTasks",
                keyColumns: new[] { "Id" },
                keyColumnTypes: new[] { "int" },
                keyValues: new object[] { 183 },
                columns: new[] { "IsInternal" },
                columnTypes: new[] { "bit" },
                values: new object[] { false });

            // Each id in the inclusive range 184–214 gets one update: id 190 is set to false, and
            // the other thirty ids get true.
            for (var id = 184; id <= 214; id++)
            {
                migrationBuilder.UpdateData(
                    table: "RevisionChecklistTemplateTasks",
                    keyColumns: new[] { "Id" },
                    keyColumnTypes: new[] { "int" },
                    keyValues: new object[] { id },
                    columns: new[] { "IsInternal" },
                    columnTypes: new[] { "bit" },
                    values: new object[] { id != 190 });
            }
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards the seeded flags, and running Up again re-seeds them.
            migrationBuilder.DropColumn(
                name: "IsInternal",
                table: "RevisionChecklistTemplateTasks");
        }
    }
}
