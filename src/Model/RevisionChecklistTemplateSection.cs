/*
 * Holds one numbered section of a checklist template with titles, an external description, a lock
 * flag and its template tasks, linked to its template by RevisionChecklistTemplateId.
 */
using System.Collections.Generic;

namespace CertAdmin.Scheme.Model;

public class RevisionChecklistTemplateSection
{
    public int Id { get; set; }
    public virtual RevisionChecklistTemplate RevisionChecklistTemplate { get; set; }
    public int RevisionChecklistTemplateId { get; set; }
    public int SectionNumber { get; set; }
    public string Title { get; set; }
    public string ExternalTitle { get; set; }
    public string ExternalDescription { get; set; }
    public bool IsLocked { get; set; }
    
    public virtual IList<RevisionChecklistTemplateTask> Tasks { get; set; }
        = new List<RevisionChecklistTemplateTask>();
}
