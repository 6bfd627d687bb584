/*
 * Tests how CertContextFactory picks its connection string. Each test builds a temporary folder
 * with CertAdmin.SPA and src side by side, makes src the working directory, writes settings files
 * into CertAdmin.SPA and reads back the server the created context points at. The tests set out
 * the precedence: the environment file beats appsettings.json, and the environment variable beats
 * both. Dispose restores the working directory before deleting the folder.
 */
using CertAdmin.Scheme.Utility;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;

namespace CertAdmin.Scheme.Tests;

/// <summary>
/// The factory reads ../CertAdmin.SPA from the working folder, as when dotnet ef runs it in src/.
/// </summary>
public sealed class CertContextFactoryTests : IDisposable
{
    /// <summary>
    /// The double underscore maps to ":" in .NET configuration, so this variable sets
    /// ConnectionStrings:Certification.
    /// </summary>
    private const string Variable = "ConnectionStrings__Certification";
    /// <summary>
    /// Saved so Dispose can restore it; the working directory belongs to the whole process.
    /// </summary>
    private readonly string previousDirectory = Directory.GetCurrentDirectory();
    private readonly DirectoryInfo root = Directory.CreateTempSubdirectory();

    public CertContextFactoryTests()
    {
        // CertAdmin.SPA is created next to src, so ../CertAdmin.SPA resolves from the new working
        // directory.
        root.CreateSubdirectory("CertAdmin.SPA");
        Directory.SetCurrentDirectory(root.CreateSubdirectory("src").FullName);
    }

    private void Settings(string name, string json) =>
        File.WriteAllText(Path.Combine(root.FullName, "CertAdmin.SPA", name), json);

    /// <summary>The server named by the connection string the factory found.</summary>
    private static string Server(params string[] args)
    {
        using var context = new CertContextFactory().CreateDbContext(args);
        // "Server=base" parses to DataSource "base", since Server is an alias of Data Source.
        return new SqlConnectionStringBuilder(context.Database.GetConnectionString()).DataSource;
    }

    [Fact]
    public void EnvironmentFileOverridesSettingsAndVariablesOverrideBoth()
    {
        Settings("appsettings.json", """{ "ConnectionStrings": { "Certification": "Server=base" } }""");
        Settings("appsettings.Test.json", """{ "ConnectionStrings": { "Certification": "Server=test" } }""");

        Assert.Equal("base", Server());
        // "--environment Test" loads appsettings.Test.json after the base file, so "test" wins.
        Assert.Equal("test", Server("--environment", "Test"));
        // With a trailing "--verbose" the factory is expected to fall back to the base file alone.
        Assert.Equal("base", Server("--environment", "Test", "--verbose"));

        Environment.SetEnvironmentVariable(Variable, "Server=variable");
        // The variable is cleared in finally so a failed assertion cannot leak it into other
        // tests.
        try
        {
            Assert.Equal("variable", Server("--environment", "Test"));
        }
        finally
        {
            Environment.SetEnvironmentVariable(Variable, null);
        }
    }

    [Fact]
    public void MissingConnectionStringThrows()
    {
        // The file parses but holds no connection string.
        Settings("appsettings.json", "{}");

        // The factory reports the missing entry as an ArgumentNullException named after the
        // connection string.
        var exception = Assert.Throws<ArgumentNullException>(() => Server());
        Assert.Equal("Certification", exception.ParamName);
    }

    public void Dispose()
    {
        // Restored first, because on Windows a folder cannot be deleted while it is the working
        // directory.
        Directory.SetCurrentDirectory(previousDirectory);
        root.Delete(recursive: true);
    }
}
