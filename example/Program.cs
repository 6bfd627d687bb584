// The library's start: CertContext on the SQL Server stand-in (SQLite), a new database file each run.
using CertAdmin.Scheme.Model;
using CertAdmin.Scheme.Stubs;
using CertAdmin.Scheme.Utility;
using Microsoft.EntityFrameworkCore;

var databaseFile = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "certadmin-example.db");
File.Delete(databaseFile);
// Audit events go where the caller says; this example keeps them in memory.
Audit.Core.Configuration.Setup().UseInMemoryProvider();

// This context writes the whole graph. The second context starts with an empty change tracker, so
// what it prints is read back from the file rather than taken from objects still in memory.
using (var context = SqlServerStandIn.CreateContext(databaseFile))
{
    // The template query below uses Single, which throws unless exactly one template with Id 1
    // exists right after the schema is created.
    context.Database.EnsureCreated();

    var company = new Company { Name = "Byggvare AS", OrgNumber = "912345678" };
    var employee = new Employee { FirstName = "Kari", LastName = "Nordmann", Email = "kari@certbody.example", UserName = "kari" };
    // Id is set by hand because FollowUpFrequency turns off key generation. The same instance
    // serves both frequency links, so one row is inserted and both foreign keys point to it.
    var frequency = new FollowUpFrequency { Id = 1, Name = "Årlig", Frequency = 1, Interval = 12 };
    // Adding this approval tracks its whole graph, so the one SaveChanges that follows inserts the
    // company, employee, type, status, frequency and both Nobb links.
    var approval = new ProductApproval
    {
        Number = "20001",
        Name = "Takplater",
        Accredited = "Ja",
        ApprovalType = new ApprovalType { Id = ApprovalTypeId.TG, Code = "TG", Name = "Teknisk godkjenning", Description = "Teknisk godkjenning", DescriptionEnglish = "Technical approval" },
        ApprovalStatus = new ApprovalStatus { Id = ApprovalStatusId.Valid, Name = "Gyldig" },
        Holder = company,
        QualityAssurer = employee,
        ControlFrequency = frequency,
        InspectionFrequency = frequency,
        ProductApprovalNobbs = new List<ProductApprovalNobb>
        {
            new() { Nobb = new Nobb { Number = "41234567" } },
            new() { Nobb = new Nobb { Number = "41234568" } },
        },
    };
    context.ProductApprovals.Add(approval);
    context.SaveChanges();

    // Sections and their tasks load in the same query, so the copy below sees every task.
    var template = context.RevisionChecklistTemplates
        .Include(t => t.Sections).ThenInclude(s => s.Tasks)
        .Single(t => t.Id == 1);
    // The checklist copies the template. Sections go in SectionNumber order and tasks in Order
    // order; each task is owned by the employee and set active, while AssignedTo and
    // RequiresDocument come from the template task.
    var checklist = new RevisionChecklist
    {
        Approval = approval,
        Title = template.Name,
        CreatedBy = employee.UserName,
        IsActive = true,
        Sections = template.Sections.OrderBy(s => s.SectionNumber).Select(s => new RevisionChecklistSection
        {
            SectionNumber = s.SectionNumber,
            Title = s.Title,
            ExternalTitle = s.ExternalTitle,
            ExternalDescription = s.ExternalDescription,
            IsLocked = s.IsLocked,
            Tasks = s.Tasks.OrderBy(t => t.Order).Select(t => new RevisionChecklistTask
            {
                Description = t.Description,
                ExternalDescription = t.ExternalDescription,
                IsInternal = t.IsInternal,
                Owner = employee.UserName,
                OwnerEmail = employee.Email,
                AssignedTo = t.AssignedTo,
                Order = t.Order,
                RequiresDocument = t.RequiresDocument,
                IsActive = true,
            }).ToList(),
        }).ToList(),
    };
    // Sections[0] is the lowest-numbered section because of the OrderBy above. With a template
    // that has no sections, this index throws.
    checklist.Sections[0].Messages.Add(new RevisionChecklistTaskMessage { AuthorEmail = employee.Email, ExternalComment = "Skjema for 5-års revisjon er sendt til innehaver." });
    context.RevisionChecklists.Add(checklist);
    context.SaveChanges();
}

using (var context = SqlServerStandIn.CreateContext(databaseFile))
{
    // Single with no filter holds because the new database has exactly one approval; a second
    // approval would make it throw.
    var approval = context.ProductApprovals
        .Include(a => a.Holder)
        .Include(a => a.ProductApprovalNobbs).ThenInclude(n => n.Nobb)
        .Single();
    Console.WriteLine($"Approval {approval.ApprovalTypeId} {approval.Number} {approval.Name}, held by {approval.Holder.Name}");
    // Order sorts the numbers so the line reads the same whatever order the rows come back in,
    // here 41234567, 41234568.
    Console.WriteLine($"Nobb numbers: {string.Join(", ", approval.ProductApprovalNobbs.Select(n => n.Nobb.Number).Order())}");

    // Sections is included twice so both its Tasks and its Messages load. The checklist is found
    // through the Id generated for the approval.
    var checklist = context.RevisionChecklists
        .Include(c => c.Sections).ThenInclude(s => s.Tasks)
        .Include(c => c.Sections).ThenInclude(s => s.Messages)
        .Single(c => c.ApprovalId == approval.Id);
    Console.WriteLine($"Checklist \"{checklist.Title}\"");
    // Loaded collections carry no order, so sections and tasks are sorted again for printing.
    foreach (var section in checklist.Sections.OrderBy(s => s.SectionNumber))
    {
        Console.WriteLine($"  {section.SectionNumber}. {section.Title}");
        foreach (var task in section.Tasks.OrderBy(t => t.Order))
            Console.WriteLine($"     {task.Order}) {task.Description} [{task.AssignedTo}]");
        foreach (var message in section.Messages)
            Console.WriteLine($"     Message from {message.AuthorEmail}: {message.ExternalComment}");
    }
}
