/*
 * Tests the revision checklist schema on a fresh database: the seeded template, a checklist's
 * graph of sections, tasks and messages with cascade delete, and the rule of one active checklist
 * per approval. NewApproval saves an approval in its own context and returns its id, so tests
 * attach checklists by foreign key only.
 */
using CertAdmin.Scheme.Model;
using Microsoft.EntityFrameworkCore;
using static CertAdmin.Scheme.Tests.TestDatabase;

namespace CertAdmin.Scheme.Tests;

public sealed class RevisionChecklistTests : IDisposable
{
    private readonly TestDatabase database = new();

    public void Dispose() => database.Dispose();

    private int NewApproval()
    {
        using var context = database.NewContext();
        var approval = NewProductApproval("20001");
        context.Add(approval);
        context.SaveChanges();
        return approval.Id;
    }

    /// <summary>
    /// Sets no Approval navigation, so the approval must already be saved under approvalId.
    /// </summary>
    private static RevisionChecklist NewChecklist(int approvalId, bool isActive) =>
        new() { ApprovalId = approvalId, Title = "Standard 5-års revisjon", IsActive = isActive };

    [Fact]
    public void NewDatabaseHoldsTheSeededFiveYearTemplate()
    {
        using var context = database.NewContext();
        var template = context.RevisionChecklistTemplates.Include(t => t.Sections).ThenInclude(s => s.Tasks).Single();

        // The seeded rows have fixed keys: template 1, sections 61 to 71 and tasks 183 to 214.
        // Range(start, count) produces those lists, for example Range(61, 11).
        Assert.Equal(1, template.Id);
        Assert.Equal(Enumerable.Range(61, 11), template.Sections.Select(s => s.Id).Order());
        var tasks = template.Sections.SelectMany(s => s.Tasks).ToList();
        Assert.Equal(Enumerable.Range(183, 32), tasks.Select(t => t.Id).Order());
        // Only these two tasks are marked as not internal.
        Assert.Equal([183, 190], tasks.Where(t => !t.IsInternal).Select(t => t.Id).Order());
    }

    [Fact]
    public void ChecklistHoldsSectionsTasksAndMessagesAndDeletingItRemovesThem()
    {
        var approvalId = NewApproval();
        using (var context = database.NewContext())
        {
            var task = new RevisionChecklistTask { Description = "Skjema", Owner = "kari", OwnerEmail = "kari@certbody.example", AssignedTo = "Innehaver", Order = 1 };
            // The question belongs to the task and is also listed in the section's Messages. The
            // reply points back at it through ReplyToMessage.
            var question = new RevisionChecklistTaskMessage { Task = task, AuthorEmail = "kari@certbody.example", ExternalComment = "Send skjemaet." };
            var checklist = NewChecklist(approvalId, isActive: true);
            checklist.Sections.Add(new RevisionChecklistSection
            {
                SectionNumber = 1,
                Title = "Oppstart",
                Tasks = [task],
                Messages = [question, new() { ReplyToMessage = question, AuthorEmail = "ola@byggvare.example", ExternalComment = "Sendt." }],
            });
            context.Add(checklist);
            context.SaveChanges();
        }

        using (var context = database.NewContext())
        {
            var checklist = context.RevisionChecklists
                .Include(c => c.Sections).ThenInclude(s => s.Tasks).ThenInclude(t => t.Messages)
                .Include(c => c.Sections).ThenInclude(s => s.Messages).ThenInclude(m => m.ReplyToMessage)
                .Single();
            var section = Assert.Single(checklist.Sections);
            // The task's only message is the question, since the reply is attached to the section
            // alone.
            Assert.Equal("Send skjemaet.", Assert.Single(Assert.Single(section.Tasks).Messages).ExternalComment);
            Assert.Equal("Send skjemaet.", section.Messages.Single(m => m.ReplyToMessageId != null).ReplyToMessage!.ExternalComment);
        }

        using (var context = database.NewContext())
        {
            context.Remove(context.RevisionChecklists.Single());
            context.SaveChanges();
            // Only the checklist was loaded, so the empty sets show that the database removed the
            // sections, tasks and messages by cascade.
            Assert.Empty(context.RevisionChecklistSections);
            Assert.Empty(context.RevisionChecklistTasks);
            Assert.Empty(context.RevisionChecklistTaskMessages);
        }
    }

    [Fact]
    public void OnlyOneActiveChecklistPerApproval()
    {
        var approvalId = NewApproval();
        using (var context = database.NewContext())
        {
            // Any number of inactive checklists may share an approval with one active checklist.
            context.AddRange(NewChecklist(approvalId, isActive: true), NewChecklist(approvalId, isActive: false), NewChecklist(approvalId, isActive: false));
            context.SaveChanges();
        }

        using (var context = database.NewContext())
        {
            // A second active checklist for the same approval breaks the one-active rule, so the
            // save throws.
            context.Add(NewChecklist(approvalId, isActive: true));
            Assert.Throws<DbUpdateException>(() => context.SaveChanges());
        }
    }
}
