#pragma warning disable CS1591
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace CertAdmin.Scheme.Migrations
{
    partial class CertContextModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder) { }
    }
}
#pragma warning restore CS1591
