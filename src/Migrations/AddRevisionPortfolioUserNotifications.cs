using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace CertAdmin.Scheme.Migrations
{
    /// <inheritdoc />
    public partial class AddRevisionPortfolioUserNotifications : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder) { }
    }
}
