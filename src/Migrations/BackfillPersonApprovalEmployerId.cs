/*
 * Fills in a missing employer on person approvals, using the company linked to the approved
 * person. Down is empty, so rolling back keeps the filled values.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using CertAdmin.Scheme.Model;

#nullable disable

namespace CertAdmin.Scheme.Migrations
{
    [DbContext(typeof(CertContext))]
    [Migration("20260521080754_BackfillPersonApprovalEmployerId")]
    public partial class BackfillPersonApprovalEmployerId : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // If a person has several company links, the link with the lowest Id wins. Approvals
            // with no link get null from OUTER APPLY and are skipped, and EmployerId values that
            // are already set stay untouched.
            migrationBuilder.Sql(@"UPDATE approval
SET EmployerId = companyPerson.CompanyId
FROM Approvals AS approval
OUTER APPLY (
    SELECT TOP (1) link.CompanyId
    FROM CompanyPeople AS link
    WHERE link.PersonId = approval.CertifiedPersonId
    ORDER BY link.Id
) AS companyPerson
WHERE approval.Discriminator = N'PersonApproval'
  AND approval.EmployerId IS NULL
  AND companyPerson.CompanyId IS NOT NULL;");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
