/*
 * Writes a row or small graph into each of several lesser registers in one save, then reads them
 * back through a new context with their navigations included. This checks that the links between
 * them survive the round trip. The lookup rows seeded by TestDatabase supply the approval's type,
 * status and frequencies. The last part clears one IsActive flag and checks in a third context
 * that the change persisted.
 */
using CertAdmin.Scheme.Model;
using Microsoft.EntityFrameworkCore;
using static CertAdmin.Scheme.Tests.TestDatabase;

namespace CertAdmin.Scheme.Tests;

public sealed class OtherRegisterTests : IDisposable
{
    private readonly TestDatabase database = new();

    public void Dispose() => database.Dispose();

    [Fact]
    public void RegistersAreStoredAndReadBackWithTheirLinks()
    {
        using (var context = database.NewContext())
        {
            // The product and the approval document share this approval, so both link to the same
            // row after the save.
            var approval = NewProductApproval("20001");
            var product = new Product { Name = "Takplate", ProductApproval = approval };
            // The follow-up and its result share one follow-up type, which the read-back checks
            // through Result.Type.
            var type = new FollowUpType { Code = "INS", Name = "Inspeksjon" };
            context.Add(new FollowUp { Product = product, Type = type, Result = new FollowUpResult { Name = "Godkjent", Type = type }, Officer = NewEmployee("kari") });
            // A matrix document and the approval document share this language object, so only one
            // language row is created.
            var language = new DocumentLanguage { Code = "nb", Name = "Norsk", Suffix = "NO" };
            context.Add(new ProdocMatrix
            {
                Number = "PM1", Name = "Matrise", EnName = "Matrix", MadeBy = "kari",
                Standard = new ProdocMatrixStandard { Name = "EN 1304" },
                Status = new ProdocMatrixStatus { Name = "Utkast", EnName = "Draft" },
                ProdocMatrixProductGroups = [new() { ProductGroup = new ProductGroup { Name = "Tak" } }],
                Documents = [new() { FileName = "matrise.pdf", Language = language }],
            });
            context.Add(new ApprovalDocument { Approval = approval, FileName = "tg.pdf", Language = language, Publish = true });
            context.Add(new ImportEntityMap { SourceEntityName = "Godkjenning", SorurcePK = 7, NewEntityName = "Approval", NewPK = 1 });
            context.Add(new ImportError { Message = "Mangler nummer" });
            context.Add(new SearchWord { SingleWord = "takplate" });
            // Saved without setting IsActive. The later assertion expects both to read back as
            // active, so the value comes from a default in the model or database.
            context.AddRange(new AdditionalEmailRecipient { Email = "a@certbody.example" }, new AdditionalEmailRecipient { Email = "b@certbody.example" });
            var person = NewEmployee("per");
            context.Add(new PersonPicture { Person = person, Picture = [1, 2, 3], PictureFormat = "image/png" });
            context.Add(new HistoricalControlFee { Project = new Project { Number = "P100" }, ControlFee = 5000, ValidToDate = new DateTime(2025, 12, 31) });
            context.SaveChanges();
        }

        using (var context = database.NewContext())
        {
            var followUp = context.FollowUps.Include(f => f.Product).Include(f => f.Result).ThenInclude(r => r.Type).Include(f => f.Officer).Single();
            Assert.Equal(("Takplate", "Godkjent", "INS", "kari"), (followUp.Product.Name, followUp.Result.Name, followUp.Result.Type.Code, followUp.Officer.UserName));
            // Interval 12 comes from the frequency row with id 1 that TestDatabase seeds and that
            // NewProductApproval's ControlFrequencyId points at.
            Assert.Equal(12, context.ProductApprovals.Include(a => a.ControlFrequency).Single().ControlFrequency.Interval);

            var matrix = context.ProdocMatrixes.Include(m => m.Documents).ThenInclude(d => d.Language)
                .Include(m => m.ProdocMatrixProductGroups).ThenInclude(g => g.ProductGroup).Single();
            Assert.Equal("Norsk", Assert.Single(matrix.Documents).Language.Name);
            Assert.Equal("Tak", Assert.Single(matrix.ProdocMatrixProductGroups).ProductGroup.Name);
            // Both the matrix document and the approval document come back from context.Documents.
            // They are ordered in memory after AsEnumerable, so the comparison does not depend on
            // database collation.
            Assert.Equal(["matrise.pdf", "tg.pdf"], context.Documents.Select(d => d.FileName).AsEnumerable().Order());
            Assert.Equal("20001", context.ApprovalDocuments.Include(d => d.Approval).Single().Approval.Number);

            Assert.Equal(7, context.ImportEntityMaps.Single().SorurcePK);
            Assert.Equal("Mangler nummer", context.ImportErrors.Single().Message);
            Assert.Equal("takplate", context.SearchWords.Single().SingleWord);
            // NewEmployee copies the user name into FirstName, so the picture's person is found by
            // that value.
            Assert.Equal([1, 2, 3], context.PersonPictures.Include(p => p.Person).Single(p => p.Person.FirstName == "per").Picture);
            Assert.Equal(5000, context.Set<HistoricalControlFee>().Include(f => f.Project).Single(f => f.Project.Number == "P100").ControlFee);

            // Both recipients added above must read back as active.
            Assert.All(context.AdditionalEmailRecipients, r => Assert.True(r.IsActive));
            // First without ordering takes whichever row the database returns. Either one works,
            // since exactly one gets deactivated.
            var recipient = context.AdditionalEmailRecipients.First();
            recipient.IsActive = false;
            context.SaveChanges();
        }

        // Exactly one inactive row shows that the change was saved and that the other row stayed
        // active.
        using (var context = database.NewContext())
            Assert.Single(context.AdditionalEmailRecipients, r => !r.IsActive);
    }
}
