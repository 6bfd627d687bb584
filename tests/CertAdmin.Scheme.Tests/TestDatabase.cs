/*
 * Gives each instance its own database file in the temp folder, builds the schema from the model
 * on construction and deletes the file on Dispose. Every context from NewContext opens that same
 * file, so data saved in one context can be read back in another. The constructor seeds the
 * approval type, status and follow-up frequency rows whose fixed ids NewProductApproval refers to.
 */
using CertAdmin.Scheme.Model;
using CertAdmin.Scheme.Stubs;
using CertAdmin.Scheme.Utility;

namespace CertAdmin.Scheme.Tests;

/// <summary>
/// A new database file on the SQL Server stand-in, its schema made from the model, with the
/// lookup rows every approval needs.
/// </summary>
public sealed class TestDatabase : IDisposable
{
    /// <summary>
    /// A new GUID per instance keeps test classes that run at the same time on separate files.
    /// </summary>
    private readonly string file = Path.Combine(Path.GetTempPath(), $"certadmin-test-{Guid.NewGuid():N}.db");

    /// <summary>
    /// Runs once, before first use, and sends Audit.NET output to its in-memory provider.
    /// </summary>
    static TestDatabase() => Audit.Core.Configuration.Setup().UseInMemoryProvider();

    public TestDatabase()
    {
        using var context = NewContext();
        context.Database.EnsureCreated();
        context.ApprovalTypes.AddRange(
            new ApprovalType { Id = ApprovalTypeId.TG, Code = "TG", Name = "TG", Description = "TG", DescriptionEnglish = "TG" },
            new ApprovalType { Id = ApprovalTypeId.ETA, Code = "ETA", Name = "ETA", Description = "ETA", DescriptionEnglish = "ETA" },
            new ApprovalType { Id = ApprovalTypeId.Person, Code = "P", Name = "Person", Description = "Person", DescriptionEnglish = "Person" });
        context.ApprovalStatus.Add(new ApprovalStatus { Id = ApprovalStatusId.Valid, Name = "Gyldig" });
        // NewProductApproval's ControlFrequencyId and InspectionFrequencyId both point at this row
        // with id 1 and Interval 12.
        context.Add(new FollowUpFrequency { Id = 1, Name = "Årlig", Frequency = 1, Interval = 12 });
        context.SaveChanges();
    }

    public CertContext NewContext() => SqlServerStandIn.CreateContext(file);

    public static ProductApproval NewProductApproval(string number, ApprovalTypeId type = ApprovalTypeId.TG) => new()
    {
        Number = number,
        Name = "Produkt " + number,
        Accredited = "Ja",
        ApprovalTypeId = type,
        ApprovalStatusId = ApprovalStatusId.Valid,
        ControlFrequencyId = 1,
        InspectionFrequencyId = 1,
    };

    /// <summary>
    /// FirstName is set to the user name, so tests can find a person by either field.
    /// </summary>
    public static Employee NewEmployee(string userName) =>
        new() { FirstName = userName, LastName = "Ansatt", UserName = userName, Email = userName + "@certbody.example" };

    public void Dispose() => File.Delete(file);
}
