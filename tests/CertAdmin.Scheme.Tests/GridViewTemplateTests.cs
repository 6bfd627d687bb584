/*
 * Checks how grid view templates are stored. Each test gets a fresh database, and the constructor
 * first saves an owner employee so that templates can point at a real employee id. The first test
 * saves a template with one share and reads it back in a new context, checking the times filled in
 * on save. The second test shows that the database rejects a second template with the same owner,
 * storage key and name.
 */
using CertAdmin.Scheme.Model;
using Microsoft.EntityFrameworkCore;
using static CertAdmin.Scheme.Tests.TestDatabase;

namespace CertAdmin.Scheme.Tests;

public sealed class GridViewTemplateTests : IDisposable
{
    /// <summary>
    /// Dispose deletes this database's file, so each test instance starts from the seeded schema.
    /// </summary>
    private readonly TestDatabase database = new();
    private readonly int ownerId;

    public GridViewTemplateTests()
    {
        using var context = database.NewContext();
        var owner = NewEmployee("kari");
        context.Add(owner);
        context.SaveChanges();
        ownerId = owner.Id;
    }

    public void Dispose() => database.Dispose();

    /// <summary>
    /// Every call gives the same owner, storage key and name, so two unmodified results collide on
    /// the unique key tested below.
    /// </summary>
    private GridViewTemplate NewTemplate() =>
        new() { OwnerEmployeeId = ownerId, StorageKey = "approvals", Name = "Mine", PayloadJson = "{}", Visibility = GridViewTemplateVisibility.Shared };

    [Fact]
    public void TemplateIsStoredWithItsSharesAndDatabaseTimes()
    {
        // The one-second margin lets times that are filled in on save, and that may be rounded,
        // still pass the range checks.
        var before = DateTime.UtcNow.AddSeconds(-1);
        using (var context = database.NewContext())
        {
            var template = NewTemplate();
            template.Shares = [new() { Employee = NewEmployee("per") }];
            context.Add(template);
            context.SaveChanges();
        }

        // A new context makes the reads go to the database instead of returning the objects
        // tracked during the save.
        using (var context = database.NewContext())
        {
            var template = context.GridViewTemplates.Include(t => t.Shares).ThenInclude(s => s.Employee).Single();
            Assert.Equal(GridViewTemplateVisibility.Shared, template.Visibility);
            Assert.InRange(template.CreatedAt, before, DateTime.UtcNow);
            Assert.InRange(template.UpdatedAt, before, DateTime.UtcNow);
            var share = Assert.Single(template.Shares);
            Assert.Equal("per", share.Employee.UserName);
            Assert.InRange(share.CreatedAt, before, DateTime.UtcNow);
        }
    }

    [Fact]
    public void OneTemplatePerOwnerStorageKeyAndName()
    {
        using (var context = database.NewContext())
        {
            var other = NewTemplate();
            other.Name = "Andre";
            // A template that differs only in name may sit beside the first one.
            context.AddRange(NewTemplate(), other);
            context.SaveChanges();
        }

        using (var context = database.NewContext())
        {
            context.Add(NewTemplate());
            Assert.Throws<DbUpdateException>(() => context.SaveChanges());
        }
    }
}
