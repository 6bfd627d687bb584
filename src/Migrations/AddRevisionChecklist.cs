/*
 * Rolling back this migration drops the six revision checklist tables, working from the task
 * tables through the section tables to the checklist and template tables.
 */
using CertAdmin.Scheme.Model;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace CertAdmin.Scheme.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(CertContext))]
    [Migration("20260312091500_AddRevisionChecklist")]
    public partial class AddRevisionChecklist : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Task tables go first because dropping a table that another still references by
            // foreign key fails, so any referencing table must stay ahead of the table it points
            // to.
            migrationBuilder.DropTable(
                name: "RevisionChecklistTasks");

            migrationBuilder.DropTable(
                name: "RevisionChecklistTemplateTasks");

            migrationBuilder.DropTable(
                name: "RevisionChecklistSections");

            migrationBuilder.DropTable(
                name: "RevisionChecklistTemplateSections");

            // The checklist and template tables are dropped last, once every task and section
            // table is gone.
            migrationBuilder.DropTable(
                name: "RevisionChecklists");

            migrationBuilder.DropTable(
                name: "RevisionChecklistTemplates");
        }
    }
}
