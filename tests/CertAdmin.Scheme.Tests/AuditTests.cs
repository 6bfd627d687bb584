/*
 * Checks the audit setup on save. An InMemoryDataProvider attached to the context collects what
 * one SaveChanges emits. The save writes two SearchWords and one AuditEvent, and the test expects
 * a single event whose entries cover only the SearchWords rows, with no entity objects attached.
 */
using Audit.Core.Providers;
using Audit.EntityFramework;
using CertAdmin.Scheme.Model;

namespace CertAdmin.Scheme.Tests;

public sealed class AuditTests : IDisposable
{
    private readonly TestDatabase database = new();

    public void Dispose() => database.Dispose();

    [Fact]
    public void SaveRaisesOneEventWithAnEntryPerAuditedRow()
    {
        var events = new InMemoryDataProvider();
        using var context = database.NewContext();
        // Set before SaveChanges, so the save reports to this provider.
        context.AuditDataProvider = events;
        context.AddRange(new SearchWord { SingleWord = "tak" }, new SearchWord { SingleWord = "vegg" });
        // This AuditEvent row is saved in the same call, yet the expected count of two entries
        // shows it is not itself audited.
        context.Add(new AuditEvent { TableName = "SearchWords", PrimaryKey = "1", Action = "Insert", OldValues = "{}", NewValues = "{}" });
        context.SaveChanges();

        var auditEvent = Assert.IsType<AuditEventEntityFramework>(Assert.Single(events.GetAllEvents()));
        // The event type is compared as the literal text shown.
        Assert.Equal("CertAdmin:{entity}", auditEvent.EventType);
        Assert.Equal(2, auditEvent.EntityFrameworkEvent.Entries.Count);
        Assert.All(auditEvent.EntityFrameworkEvent.Entries, entry =>
        {
            Assert.Equal("SearchWords", entry.Table);
            // Entries carry table names and values but no entity object.
            Assert.Null(entry.Entity);
        });
    }
}
