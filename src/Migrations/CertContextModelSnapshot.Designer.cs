#pragma warning disable CS1591
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace CertAdmin.Scheme.Migrations
{
    partial class CertContextModelSnapshot : ModelSnapshot
    {
    }
}
#pragma warning restore CS1591
