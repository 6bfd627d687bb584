using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace CertAdmin.Scheme.Migrations
{
    /// <inheritdoc />
    public partial class AddApplicationSubmissions : Migration
    {
    }
}
