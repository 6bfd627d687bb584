using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace CertAdmin.Scheme.Migrations
{
    public partial class AddSectionIsNotRelevant : Migration
    {
    }
}
