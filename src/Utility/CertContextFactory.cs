/*
 * Design-time factory that the EF Core tools use to build a CertContext for migrations. It reads
 * configuration from the sibling CertAdmin.SPA project, then an optional environment-specific
 * file, then environment variables, and configures SQL Server with the Certification connection
 * string.
 */
using CertAdmin.Scheme.Model;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Microsoft.Extensions.Configuration;

namespace CertAdmin.Scheme.Utility;

public class CertContextFactory : IDesignTimeDbContextFactory<CertContext>
{
    public CertContext CreateDbContext(string[] args)
    {
        var environment = string.Empty;
        // Only exactly two arguments, such as "--environment Development", select a file, here
        // appsettings.Development.json. Any other argument list leaves the environment empty; that
        // optional file then won't be found, and its absence is not an error.
        if (args.Length == 2 && args[0] == "--environment")
        {
            environment = args[1];
        }

        var configurationBuilder = new ConfigurationBuilder()
            .SetBasePath(Path.Combine(Directory.GetCurrentDirectory(), "../CertAdmin.SPA"))
            .AddJsonFile("appsettings.json", false, true)
            .AddJsonFile($"appsettings.{environment}.json", true)
            .AddEnvironmentVariables();

        var configuration = configurationBuilder.Build();

        var optionsBuilder = new DbContextOptionsBuilder<CertContext>();
        // A missing Certification connection string stops the design-time run with an
        // ArgumentNullException.
        var connectionString = configuration.GetConnectionString("Certification") ?? throw new ArgumentNullException("Certification");
        optionsBuilder.UseSqlServer(connectionString, b =>
        {
            // Migrations are read from and generated into the CertAdmin.Scheme assembly, and each
            // migration command may run for up to 300 seconds.
            b.MigrationsAssembly("CertAdmin.Scheme");
            b.CommandTimeout(300);
        });

        return new CertContext(optionsBuilder.Options);
    }
}
