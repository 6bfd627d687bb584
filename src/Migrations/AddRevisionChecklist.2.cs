#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional
namespace CertAdmin.Scheme.Migrations;

using Microsoft.EntityFrameworkCore.Migrations;

public partial class AddRevisionChecklist : Migration {
    protected override void Up(MigrationBuilder migrationBuilder) { }
}
