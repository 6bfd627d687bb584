using CertAdmin.Scheme.Model;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace CertAdmin.Scheme.Migrations
{
    [DbContext(typeof(CertContext))]
    [Migration("20260526125552_SyncRevisionChecklistTemplateSeedData")]
    public partial class SyncRevisionChecklistTemplateSeedData : Migration
    {
    }
}
