using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

using CertAdmin.Scheme.Model;

#nullable disable

namespace CertAdmin.Scheme.Migrations
{
    public partial class AddApplicationSubmissionCompanyId : Migration
    {
    }
}
