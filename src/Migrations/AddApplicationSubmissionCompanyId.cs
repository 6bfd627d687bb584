/*
 * Adds a nullable integer CompanyId column to ApplicationSubmissions, indexes it and ties it by
 * foreign key to Companies.Id. Down undoes these three steps in reverse order. Because the column
 * is nullable, existing submission rows take null and need no default or backfill.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using CertAdmin.Scheme.Model;

#nullable disable

namespace CertAdmin.Scheme.Migrations;
[DbContext(typeof(CertContext))]
[Migration("20260604120000_AddApplicationSubmissionCompanyId")]
public partial class AddApplicationSubmissionCompanyId : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.AddColumn<int>(
            name: "CompanyId",
            table: "ApplicationSubmissions",
            type: "int",
            nullable: true);

        migrationBuilder.CreateIndex(
            name: "IX_ApplicationSubmissions_CompanyId",
            table: "ApplicationSubmissions",
            column: "CompanyId");

        // The constraint only checks non-null values, so submissions without a company stay valid.
        migrationBuilder.AddForeignKey(
            name: "FK_ApplicationSubmissions_Companies_CompanyId",
            table: "ApplicationSubmissions",
            column: "CompanyId",
            principalTable: "Companies",
            principalColumn: "Id");
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // The constraint is dropped first because it depends on the column that is removed last.
        migrationBuilder.DropForeignKey(
            name: "FK_ApplicationSubmissions_Companies_CompanyId",
            table: "ApplicationSubmissions");

        // The index is also built on CompanyId, so it goes before the column does.
        migrationBuilder.DropIndex(
            name: "IX_ApplicationSubmissions_CompanyId",
            table: "ApplicationSubmissions");

        migrationBuilder.DropColumn(
            name: "CompanyId",
            table: "ApplicationSubmissions");
    }
}
