/*
 * Tests the approval part of the model. The first test writes a product approval and a person
 * approval with every kind of link in one context, then reads them back in a fresh one to check
 * the shared table, the discriminators and each link. The other tests check uniqueness rules:
 * Nobb, NRF and GTIN numbers and their links, approval numbers within the ETA type, and snapshot
 * counts. Each write that must fail uses its own context, because a failed SaveChanges leaves the
 * rejected entity tracked and the next save would run into it again.
 */
using CertAdmin.Scheme.Model;
using CertAdmin.Scheme.Utility;
using Microsoft.EntityFrameworkCore;
using static CertAdmin.Scheme.Tests.TestDatabase;

namespace CertAdmin.Scheme.Tests;

public sealed class ApprovalTests : IDisposable
{
    private readonly TestDatabase database = new();

    public void Dispose() => database.Dispose();

    [Fact]
    public void ProductAndPersonApprovalsShareTheApprovalsTableWithTheirLinks()
    {
        using (var context = database.NewContext())
        {
            // One company serves as the product's holder and the person's employer, so only one
            // Company row is written.
            var holder = new Company { Name = "Byggvare AS" };
            var officer = NewEmployee("kari");
            var product = NewProductApproval("20001");
            product.Holder = holder;
            product.ApprovalOfficer = officer;
            product.ApprovalFeeClass = new ApprovalFee { ApprovalTypeId = ApprovalTypeId.TG, Description = "Årsavgift", PriceCode = "A1", Fee = 1000, Interval = 12 };
            // Each new() is a join row; EF fills both key parts from the navigations on save.
            product.ProductApprovalProductGroups = [new() { ProductGroup = new ProductGroup { Name = "Tak" } }];
            product.ProductApprovalProductStandards = [new() { ProductStandard = new ProductStandard { Name = "EN 1304" } }];
            product.ProductApprovalCprGroups = [new() { CprGroup = new CprGroup { Name = "Takprodukter" } }];
            // This second approval is reached only through the Duplicates and CoveredCertificates
            // links, but adding the graph inserts it as well, giving three approvals.
            var duplicate = NewProductApproval("20002");
            product.Duplicates = [new() { DuplicateCertificate = duplicate, CreatedBy = "kari" }];
            product.CoveredCertificates = [new() { CoveredCertificate = duplicate, CreatedBy = "kari" }];

            // The same discipline is used by the approval and by its scope, so it is stored once.
            var discipline = new ApprovalDiscipline { Name = "Sveising" };
            var person = new PersonApproval
            {
                Number = "P-1",
                Name = "Sveisesertifikat",
                Accredited = "Ja",
                ApprovalTypeId = ApprovalTypeId.Person,
                ApprovalStatusId = ApprovalStatusId.Valid,
                CertifiedPerson = new CertifiedPerson { FirstName = "Ola", LastName = "Nordmann", Address = "Gate 1", ZipCode = "0001", City = "Oslo" },
                Employer = holder,
                ApprovalDiscipline = discipline,
                PersonApprovalScopes = [new() { Scope = new Scopes { Name = "Stål", ApprovalDisciplines = discipline } }],
            };
            context.AddRange(product, person);
            // A standalone row, checked at the end to show snapshot counts round-trip.
            context.Add(new ApprovalSnapshotCount { SnapshotDate = DateTime.Today, Category = ApprovalSnapshotCategory.ProductGroup, ApprovalTypeId = ApprovalTypeId.TG, GroupId = 1, Count = 2 });
            context.SaveChanges();
        }

        using (var context = database.NewContext())
        {
            // Ordered by number, "20001" and "20002" come before "P-1", so index 0 is the first
            // product approval, 1 the duplicate and 2 the person approval.
            var approvals = context.Approvals.OrderBy(a => a.Number).ToList();
            Assert.IsType<ProductApproval>(approvals[0]);
            Assert.IsType<PersonApproval>(approvals[2]);
            // Reads the Discriminator column directly to show that all three kinds share one
            // table; SqlQueryRaw for a scalar type expects the column to be named Value.
            Assert.Equal(["PersonApproval", "ProductApproval", "ProductApproval"],
                context.Database.SqlQueryRaw<string>("SELECT Discriminator AS Value FROM Approvals").AsEnumerable().Order());

            // A fresh context, so every navigation checked below comes from the database through
            // these includes.
            var product = context.ProductApprovals
                .Include(a => a.Holder).Include(a => a.ApprovalOfficer).Include(a => a.ApprovalFeeClass)
                .Include(a => a.ProductApprovalProductGroups).ThenInclude(g => g.ProductGroup)
                .Include(a => a.ProductApprovalProductStandards).ThenInclude(s => s.ProductStandard)
                .Include(a => a.ProductApprovalCprGroups).ThenInclude(g => g.CprGroup)
                .Include(a => a.Duplicates).Include(a => a.CoveredCertificates)
                .Single(a => a.Number == "20001");
            Assert.Equal("Byggvare AS", product.Holder.Name);
            // IsType checks that the stored officer is an Employee and casts it so UserName can be
            // read.
            Assert.Equal("kari", Assert.IsType<Employee>(product.ApprovalOfficer).UserName);
            Assert.Equal(1000, product.ApprovalFeeClass.Fee);
            Assert.Equal("Tak", Assert.Single(product.ProductApprovalProductGroups).ProductGroup.Name);
            Assert.Equal("EN 1304", Assert.Single(product.ProductApprovalProductStandards).ProductStandard.Name);
            Assert.Equal("Takprodukter", Assert.Single(product.ProductApprovalCprGroups).CprGroup.Name);
            // The link exposes only the target's id, so the target is looked up to confirm it is
            // approval "20002".
            Assert.Equal("20002", context.Approvals.Find(Assert.Single(product.Duplicates).DuplicateCertificateId)!.Number);
            Assert.Single(product.CoveredCertificates);

            // Single() holds because the person approval is the only one of its kind.
            var person = context.PersonApprovals.Include(a => a.CertifiedPerson).Include(a => a.Employer)
                .Include(a => a.PersonApprovalScopes).ThenInclude(s => s.Scope).Single();
            Assert.Equal("Ola", person.CertifiedPerson.FirstName);
            Assert.Equal("Byggvare AS", person.Employer.Name);
            Assert.Equal("Stål", Assert.Single(person.PersonApprovalScopes).Scope.Name);
            Assert.Equal(2, context.ApprovalSnapshotCounts.Single().Count);
        }
    }

    [Fact]
    public void NumbersAreStoredOnceAndLinkedOncePerApproval()
    {
        using (var context = database.NewContext())
        {
            // One Nobb instance shared by both links, so the save stores a single Nobb row and two
            // link rows.
            var nobb = new Nobb { Number = "41234567" };
            var first = NewProductApproval("1");
            var second = NewProductApproval("2");
            first.ProductApprovalNobbs = [new() { Nobb = nobb }];
            second.ProductApprovalNobbs = [new() { Nobb = nobb }];
            first.ProductApprovalNrfs = [new() { Nrf = new Nrf { Number = "1234567" } }];
            first.ProductApprovalGtins = [new() { Gtin = new Gtin { Number = "7041234567890" } }];
            context.AddRange(first, second);
            context.SaveChanges();
        }

        using (var context = database.NewContext())
        {
            Assert.Equal("41234567", context.Nobbs.Single().Number);
            Assert.Equal(2, context.ProductApprovalNobbs.Count());

            // A second Nobb with the same number is rejected by the database, which proves the
            // number is unique.
            context.Nobbs.Add(new Nobb { Number = "41234567" });
            Assert.Throws<DbUpdateException>(() => context.SaveChanges());
        }

        using (var context = database.NewContext())
        {
            context.Nrfs.Add(new Nrf { Number = "1234567" });
            Assert.Throws<DbUpdateException>(() => context.SaveChanges());
        }

        using (var context = database.NewContext())
        {
            context.Gtins.Add(new Gtin { Number = "7041234567890" });
            Assert.Throws<DbUpdateException>(() => context.SaveChanges());
        }

        using (var context = database.NewContext())
        {
            // AsNoTracking keeps the existing link out of the change tracker; otherwise adding a
            // second link with the same key would fail in EF before reaching the database, not
            // with DbUpdateException.
            var link = context.ProductApprovalNobbs.AsNoTracking().First();
            context.ProductApprovalNobbs.Add(new ProductApprovalNobb { ProductApprovalId = link.ProductApprovalId, NobbId = link.NobbId });
            Assert.Throws<DbUpdateException>(() => context.SaveChanges());
        }
    }

    [Fact]
    public void OnlyEtaApprovalsCannotShareANumber()
    {
        using (var context = database.NewContext())
        {
            // Two approvals with number "100" save without error.
            context.AddRange(NewProductApproval("100"), NewProductApproval("100"));
            context.SaveChanges();
            Assert.Equal(2, context.Approvals.Count(a => a.Number == "100"));
        }

        using (var context = database.NewContext())
        {
            // The same pair as ETA approvals makes the save fail.
            context.AddRange(NewProductApproval("200", ApprovalTypeId.ETA), NewProductApproval("200", ApprovalTypeId.ETA));
            Assert.Throws<DbUpdateException>(() => context.SaveChanges());
        }
    }

    [Fact]
    public void OneSnapshotCountPerDateCategoryTypeAndGroup()
    {
        // Builds rows that match in date, category and type and differ only in GroupId.
        ApprovalSnapshotCount Count(int? groupId) => new()
        {
            SnapshotDate = DateTime.Today, Category = ApprovalSnapshotCategory.ApprovalType, ApprovalTypeId = ApprovalTypeId.TG, GroupId = groupId, Count = 1,
        };

        using (var context = database.NewContext())
        {
            // Two rows with a null GroupId are accepted, so nulls do not count as duplicates;
            // group 7 is saved once.
            context.AddRange(Count(null), Count(null), Count(7));
            context.SaveChanges();
        }

        using (var context = database.NewContext())
        {
            // A second row for group 7 matches the stored one in every key column and is rejected.
            context.Add(Count(7));
            Assert.Throws<DbUpdateException>(() => context.SaveChanges());
        }
    }
}
