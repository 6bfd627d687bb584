using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

using CertAdmin.Scheme.Model;

#nullable disable

namespace CertAdmin.Scheme.Migrations;

/// <inheritdoc />
public partial class AddApplicationSubmissions : Migration
{
    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Attachments are dropped before ApplicationSubmissions, so any foreign key from an
        // attachment to its submission is gone before the parent table goes.
        migrationBuilder.DropTable("ApplicationSubmissionAttachments");

        migrationBuilder.DropTable("SubmissionCounters");

        // The parent table is dropped last.
        migrationBuilder.DropTable("ApplicationSubmissions");
    }
}
