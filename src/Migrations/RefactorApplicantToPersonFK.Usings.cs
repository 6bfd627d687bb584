using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.SqlServer;
using CertAdmin.Scheme.Model;

#nullable disable

namespace CertAdmin.Scheme.Migrations
{
    /// <inheritdoc />
    public partial class RefactorApplicantToPersonFK : Migration
    {
    }
}
