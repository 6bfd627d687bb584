#pragma warning disable 1591

using Microsoft.EntityFrameworkCore.Migrations;

namespace CertAdmin.Scheme.Migrations
{
    public partial class AddRevisionPortfolioUserNotifications : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_ProductApprovalRevisionPortfolioNotes_People_AuthorEmployeeId",
                table: "ProductApprovalRevisionPortfolioNotes");

            migrationBuilder.DropTable(
                name: "UserNotifications");

            migrationBuilder.DropIndex(
                name: "IX_ProductApprovalRevisionPortfolioNotes_AuthorEmployeeId",
                table: "ProductApprovalRevisionPortfolioNotes");

            migrationBuilder.DropColumn(
                name: "AuthorEmployeeId",
                table: "ProductApprovalRevisionPortfolioNotes");
        }
    }
}
