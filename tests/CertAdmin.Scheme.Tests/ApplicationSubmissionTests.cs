/*
 * Tests how an application submission is stored. The constructor seeds one submission with an
 * applicant, a company, two attachments and a year counter, keeping both keys. Since xUnit makes a
 * new instance for each test, every test starts from its own fresh TestDatabase and seed. One test
 * reads the graph back with includes; the other checks that the applicant cannot be deleted while
 * referenced and that deleting the submission removes its attachments.
 */
using CertAdmin.Scheme.Model;
using CertAdmin.Scheme.Utility;
using Microsoft.EntityFrameworkCore;

namespace CertAdmin.Scheme.Tests;

public sealed class ApplicationSubmissionTests : IDisposable
{
    private readonly TestDatabase database = new();
    /// <summary>
    /// Set on the client, so the tests can find the submission without reading a generated key
    /// back.
    /// </summary>
    private readonly Guid submissionId = Guid.NewGuid();
    /// <summary>
    /// The applicant's key is known only once SaveChanges has filled it in, so it is captured after
    /// the save.
    /// </summary>
    private readonly int applicantId;

    public ApplicationSubmissionTests()
    {
        // Disposed at the end of the constructor, so each test reads through a context that tracks
        // nothing yet.
        using var context = database.NewContext();
        var applicant = new CertifiedPerson { FirstName = "Ola", LastName = "Nordmann", Address = "Gate 2", ZipCode = "0001", City = "Oslo" };
        // Adding the root adds the whole graph, so the applicant, company and both attachments are
        // inserted by the same save.
        context.Add(new ApplicationSubmission
        {
            Id = submissionId,
            ApprovalTypeId = ApprovalTypeId.Person,
            Applicant = applicant,
            Company = new Company { Name = "Byggvare AS" },
            SubmissionNumber = "2026-0001",
            Status = ApplicationStatus.UnderReview,
            Attachments =
            [
                new() { Id = Guid.NewGuid(), FileName = "kursbevis.pdf", StoragePath = "a/kursbevis.pdf", AttachmentKind = ApplicationAttachmentKind.Kursbevis },
                new() { Id = Guid.NewGuid(), FileName = "portrett.jpg", StoragePath = "a/portrett.jpg", AttachmentKind = ApplicationAttachmentKind.Portrett },
            ],
        });
        // Year is the key of this row, as Find(2026) in the first test relies on.
        context.Add(new SubmissionCounter { Year = 2026, LastNumber = 1 });
        context.SaveChanges();
        applicantId = applicant.Id;
    }

    public void Dispose() => database.Dispose();

    [Fact]
    public void SubmissionIsStoredWithApplicantCompanyAttachmentsAndYearCounter()
    {
        using var context = database.NewContext();
        // The includes load applicant, company and attachments with the submission in one query.
        var submission = context.ApplicationSubmissions
            .Include(s => s.Applicant).Include(s => s.Company).Include(s => s.Attachments)
            .Single(s => s.Id == submissionId);
        Assert.Equal("Ola", submission.Applicant.FirstName);
        Assert.Equal("Byggvare AS", submission.Company!.Name);
        Assert.Equal(ApplicationStatus.UnderReview, submission.Status);
        // Order() sorts by enum value, so the expected list requires Kursbevis to have a lower
        // value than Portrett, whatever order the rows come back in.
        Assert.Equal([ApplicationAttachmentKind.Kursbevis, ApplicationAttachmentKind.Portrett], submission.Attachments.Select(a => a.AttachmentKind).Order());
        Assert.Equal(1, context.SubmissionCounters.Find(2026)!.LastNumber);
    }

    [Fact]
    public void DeletingSubmissionRemovesAttachmentsButApplicantCannotBeDeleted()
    {
        using (var context = database.NewContext())
        {
            // Find loads only the person, so EF has no dependents to handle and the database
            // itself must refuse the delete.
            context.Remove(context.People.Find(applicantId)!);
            Assert.Throws<DbUpdateException>(() => context.SaveChanges());
        }

        // A new context is used because the first one still holds the person as Deleted after the
        // failed save and would try again.
        using (var context = database.NewContext())
        {
            // Attachments are not loaded here, so their removal in the next assertion shows the
            // database cascading the delete.
            context.Remove(context.ApplicationSubmissions.Find(submissionId)!);
            context.SaveChanges();
            Assert.Empty(context.ApplicationSubmissionAttachments);
        }
    }
}
