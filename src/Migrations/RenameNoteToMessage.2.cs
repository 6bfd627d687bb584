using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using CertAdmin.Scheme.Model;

#nullable disable

namespace CertAdmin.Scheme.Migrations
{
    [DbContext(typeof(CertContext))]
    [Migration("20260511100000_RenameNoteToMessage")]
    public partial class RenameNoteToMessage : Migration
    {
    }
}
