/*
 * Entity Framework Core migration for CertContext that adds a required boolean IsNotRelevant
 * column to RevisionChecklistSections in Up and removes it again in Down.
 */
using CertAdmin.Scheme.Model;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace CertAdmin.Scheme.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(CertContext))]
    [Migration("20260617055748_AddSectionIsNotRelevant")]
    public partial class AddSectionIsNotRelevant : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The false default fills existing rows, so the NOT NULL bit column can be added to a
            // table that already holds data.
            migrationBuilder.AddColumn<bool>(
                name: "IsNotRelevant",
                table: "RevisionChecklistSections",
                type: "bit",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored flag, so rolling back and reapplying
            // leaves all rows at false.
            migrationBuilder.DropColumn(
                name: "IsNotRelevant",
                table: "RevisionChecklistSections");
        }
    }
}
