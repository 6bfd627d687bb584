/*
 * Covers revision portfolio messages, valid-to extensions and the two user notification kinds,
 * which point at either a portfolio message or a checklist task message. The constructor saves one
 * approval with an author, a recipient, a portfolio message, an active checklist with one section
 * message and one extension, and keeps their ids in fields. PortfolioNotification and
 * ChecklistNotification build fresh notifications from those ids. The tests check storage and
 * discriminator values, uniqueness per recipient and message, and which deletes cascade or are
 * refused.
 */
using CertAdmin.Scheme.Model;
using Microsoft.EntityFrameworkCore;
using static CertAdmin.Scheme.Tests.TestDatabase;

namespace CertAdmin.Scheme.Tests;

public sealed class PortfolioAndNotificationTests : IDisposable
{
    private readonly TestDatabase database = new();
    /// <summary>
    /// Filled after the constructor's save, once the database has assigned the keys.
    /// </summary>
    private readonly int approvalId, authorId, recipientId, portfolioMessageId, checklistMessageId;

    public PortfolioAndNotificationTests()
    {
        using var context = database.NewContext();
        var approval = NewProductApproval("20001");
        var author = NewEmployee("kari");
        var recipient = NewEmployee("per");
        var portfolioMessage = new ProductApprovalRevisionPortfolioMessage { ProductApproval = approval, AuthorEmployee = author, AuthorName = "Kari", Text = "Revisjon startet." };
        // No Task is set on this message; it reaches the database through the section's Messages
        // collection.
        var checklistMessage = new RevisionChecklistTaskMessage { AuthorEmail = author.Email, ExternalComment = "Skjema mottatt." };
        var checklist = new RevisionChecklist { Approval = approval, Title = "Revisjon", IsActive = true };
        checklist.Sections.Add(new RevisionChecklistSection { SectionNumber = 1, Title = "Oppstart", Messages = [checklistMessage] });
        // The approval and the author are reached through navigations from these roots, so adding
        // the roots is enough to save them too.
        context.AddRange(recipient, portfolioMessage, checklist);
        context.Add(new ProductApprovalValidToExtension
        {
            ProductApproval = approval, ExtendedByEmployee = author,
            OriginalValidToDate = new DateTime(2020, 1, 1), PreviousValidToDate = new DateTime(2025, 1, 1), NewValidToDate = new DateTime(2025, 6, 1),
        });
        context.SaveChanges();
        (approvalId, authorId, recipientId) = (approval.Id, author.Id, recipient.Id);
        (portfolioMessageId, checklistMessageId) = (portfolioMessage.Id, checklistMessage.Id);
    }

    public void Dispose() => database.Dispose();

    /// <summary>
    /// Each call returns a new unsaved instance with the same recipient and message, so saving a
    /// second one collides with the first.
    /// </summary>
    private RevisionPortfolioMessageNotification PortfolioNotification() => new()
    {
        RevisionPortfolioMessageId = portfolioMessageId, RecipientEmployeeId = recipientId, ActorEmployeeId = authorId, ProductApprovalId = approvalId,
        ApprovalLabel = "TG 20001", ApprovalName = "Produkt 20001", ActorDisplayName = "Kari", NoteSnippet = "Revisjon startet.",
    };

    private RevisionChecklistMessageNotification ChecklistNotification() => new()
    {
        RevisionChecklistTaskMessageId = checklistMessageId, RecipientEmployeeId = recipientId, ActorEmployeeId = authorId, ProductApprovalId = approvalId,
        ApprovalLabel = "TG 20001", ApprovalName = "Produkt 20001", ActorDisplayName = "Kari", NoteSnippet = "Skjema mottatt.",
    };

    [Fact]
    public void MessagesExtensionsAndBothNotificationKindsAreStored()
    {
        using (var context = database.NewContext())
        {
            context.AddRange(PortfolioNotification(), ChecklistNotification());
            context.SaveChanges();
        }

        using (var context = database.NewContext())
        {
            Assert.Equal("kari", context.ProductApprovalRevisionPortfolioMessages.Include(m => m.AuthorEmployee).Single().AuthorEmployee.UserName);
            Assert.Equal(new DateTime(2025, 6, 1), context.ProductApprovalValidToExtensions.Single(e => e.ProductApprovalId == approvalId).NewValidToDate);
            // Reads the raw discriminator column, which typed queries hide; the alias Value is
            // what SqlQueryRaw of a scalar type reads. One row of each kind gives exactly these
            // two values.
            Assert.Equal(["RevisionChecklistMessage", "RevisionPortfolioMessage"],
                context.Database.SqlQueryRaw<string>("SELECT Type AS Value FROM UserNotifications").AsEnumerable().Order());
            // OfType filters on that discriminator, and the Include shows that each kind's foreign
            // key reaches the right message.
            Assert.Equal("Revisjon startet.", context.UserNotifications.OfType<RevisionPortfolioMessageNotification>()
                .Include(n => n.RevisionPortfolioMessage).Single().RevisionPortfolioMessage.Text);
            Assert.Equal("Skjema mottatt.", context.UserNotifications.OfType<RevisionChecklistMessageNotification>()
                .Include(n => n.RevisionChecklistTaskMessage).Single().RevisionChecklistTaskMessage.ExternalComment);
        }
    }

    [Fact]
    public void OneNotificationPerRecipientAndMessage()
    {
        using (var context = database.NewContext())
        {
            context.AddRange(PortfolioNotification(), ChecklistNotification());
            context.SaveChanges();
        }

        using (var context = database.NewContext())
        {
            // Same recipient and portfolio message as the saved one, so the unique index rejects
            // it. Each duplicate gets its own context because a failed SaveChanges leaves the
            // entity tracked.
            context.Add(PortfolioNotification());
            Assert.Throws<DbUpdateException>(() => context.SaveChanges());
        }

        using (var context = database.NewContext())
        {
            context.Add(ChecklistNotification());
            Assert.Throws<DbUpdateException>(() => context.SaveChanges());
        }
    }

    [Fact]
    public void DeletesCascadeOrAreRefusedAsConfigured()
    {
        // An employee who wrote notes or extended approvals can't be deleted.
        using (var context = database.NewContext())
        {
            // The portfolio message and the extension both reference this author, and the save
            // fails instead of removing them.
            context.Remove(context.Employees.Find(authorId)!);
            Assert.Throws<DbUpdateException>(() => context.SaveChanges());
        }

        // An approval with a checklist can't be deleted.
        using (var context = database.NewContext())
        {
            context.Remove(context.Approvals.Find(approvalId)!);
            Assert.Throws<DbUpdateException>(() => context.SaveChanges());
        }

        // Once its checklist is gone, deleting the approval removes its notes and extensions.
        using (var context = database.NewContext())
        {
            // Both removals go into one save, and EF orders the checklist delete ahead of the
            // approval's.
            context.Remove(context.RevisionChecklists.Single());
            context.Remove(context.Approvals.Find(approvalId)!);
            context.SaveChanges();
            // The messages and extensions were never loaded into this context, so their absence
            // shows that the database cascaded the delete.
            Assert.Empty(context.ProductApprovalRevisionPortfolioMessages);
            Assert.Empty(context.ProductApprovalValidToExtensions);
        }
    }
}
