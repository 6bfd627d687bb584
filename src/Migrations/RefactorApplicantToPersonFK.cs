/*
 * EF Core migration that replaces the applicant details stored on each ApplicationSubmissions row
 * with an integer foreign key to People. The applicant email, name, user id, conditions version
 * and idempotency key go away. Up empties the table first, then drops the indexes before the
 * columns they cover, and adds the key column, its index and its constraint. Down undoes these
 * steps in reverse order, but rows deleted by Up are not brought back. Restored columns come back
 * non-null, and the unique index is rebuilt only after IdempotencyKey has been filled.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace CertAdmin.Scheme.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(CertAdmin.Scheme.Model.CertContext))]
    [Migration("20260604081114_RefactorApplicantToPersonFK")]
    public partial class RefactorApplicantToPersonFK : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Emptying the table first means no existing row has to take the default 0 in
            // ApplicantPersonId. The foreign key added at the end would reject those rows unless
            // People had a row with Id 0.
            migrationBuilder.Sql("DELETE FROM ApplicationSubmissions");
            // Both indexes are dropped before the column drops below, because SQL Server refuses
            // to drop a column that an index still uses.
            migrationBuilder.DropIndex(
                name: "IX_ApplicationSubmissions_ApplicantUserId",
                table: "ApplicationSubmissions");

            migrationBuilder.DropIndex(
                name: "IX_ApplicationSubmissions_ApplicantUserId_IdempotencyKey",
                table: "ApplicationSubmissions");

            migrationBuilder.DropColumn(
                name: "ApplicantEmail",
                table: "ApplicationSubmissions");

            migrationBuilder.DropColumn(
                name: "ApplicantName",
                table: "ApplicationSubmissions");

            migrationBuilder.DropColumn(
                name: "ApplicantUserId",
                table: "ApplicationSubmissions");

            migrationBuilder.DropColumn(
                name: "ConditionsVersion",
                table: "ApplicationSubmissions");

            migrationBuilder.DropColumn(
                name: "IdempotencyKey",
                table: "ApplicationSubmissions");

            // The default 0 only lets the NOT NULL column be added. Since the table is empty at
            // this point, no row actually keeps it.
            migrationBuilder.AddColumn<int>(
                name: "ApplicantPersonId",
                table: "ApplicationSubmissions",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // The person column leads this index, so lookups by applicant can use it, optionally
            // narrowed by approval type and submission time.
            migrationBuilder.CreateIndex(
                name: "IX_ApplicationSubmissions_ApplicantPersonId_ApprovalTypeId_SubmittedAt",
                table: "ApplicationSubmissions",
                columns: new[] { "ApplicantPersonId", "ApprovalTypeId", "SubmittedAt" });

            // With NoAction, deleting a People row that submissions still reference fails instead
            // of removing or altering those submissions.
            migrationBuilder.AddForeignKey(
                name: "FK_ApplicationSubmissions_People_ApplicantPersonId",
                table: "ApplicationSubmissions",
                column: "ApplicantPersonId",
                principalTable: "People",
                principalColumn: "Id",
                onDelete: ReferentialAction.NoAction);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint and the index both depend on ApplicantPersonId, so they are removed
            // before the column is dropped.
            migrationBuilder.DropForeignKey(
                name: "FK_ApplicationSubmissions_People_ApplicantPersonId",
                table: "ApplicationSubmissions");

            migrationBuilder.DropIndex(
                name: "IX_ApplicationSubmissions_ApplicantPersonId_ApprovalTypeId_SubmittedAt",
                table: "ApplicationSubmissions");

            migrationBuilder.DropColumn(
                name: "ApplicantPersonId",
                table: "ApplicationSubmissions");

            // Restored columns hold empty strings, not the deleted values; IdempotencyKey is
            // filled below.
            migrationBuilder.AddColumn<string>(
                name: "ApplicantEmail",
                table: "ApplicationSubmissions",
                type: "nvarchar(320)",
                maxLength: 320,
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "ApplicantName",
                table: "ApplicationSubmissions",
                type: "nvarchar(200)",
                maxLength: 200,
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "ApplicantUserId",
                table: "ApplicationSubmissions",
                type: "nvarchar(200)",
                maxLength: 200,
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "ConditionsVersion",
                table: "ApplicationSubmissions",
                type: "nvarchar(50)",
                maxLength: 50,
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "IdempotencyKey",
                table: "ApplicationSubmissions",
                type: "nvarchar(100)",
                maxLength: 100,
                nullable: false,
                defaultValue: "");

            // This index is non-unique, so the empty ApplicantUserId shared by every restored row
            // does not block it.
            migrationBuilder.CreateIndex(
                name: "IX_ApplicationSubmissions_ApplicantUserId",
                table: "ApplicationSubmissions",
                column: "ApplicantUserId");

            // Every restored row gets an empty ApplicantUserId, so each row takes its own Id as
            // IdempotencyKey; the unique index can then be built over any number of rows. EXEC
            // compiles the update apart from the script's batch, in which the column is new.
            migrationBuilder.Sql("EXEC(N'UPDATE ApplicationSubmissions SET IdempotencyKey = CONVERT(nvarchar(100), Id)')");

            // Building this index before the update would fail as soon as two rows existed,
            // because both would hold the pair ('', '').
            migrationBuilder.CreateIndex(
                name: "IX_ApplicationSubmissions_ApplicantUserId_IdempotencyKey",
                table: "ApplicationSubmissions",
                columns: new[] { "ApplicantUserId", "IdempotencyKey" },
                unique: true);
        }
    }
}
