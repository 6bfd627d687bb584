/*
 * Represents a message in a revision checklist section, optionally about one task and optionally
 * replying to another message, with an author email, comment text, an internal flag, optional
 * attached file details and a creation time.
 */
using System;

namespace CertAdmin.Scheme.Model;

public class RevisionChecklistTaskMessage
{
    public int Id { get; set; }

    public int RevisionChecklistSectionId { get; set; }

    public virtual RevisionChecklistSection? Section { get; set; }

    public int? RevisionChecklistTaskId { get; set; }

    public virtual RevisionChecklistTask? Task { get; set; }

    public int? ReplyToMessageId { get; set; }

    public virtual RevisionChecklistTaskMessage? ReplyToMessage { get; set; }

    public required string AuthorEmail { get; set; }

    public string ExternalComment { get; set; }

    public bool IsInternal { get; set; }

    public string? FileName { get; set; }

    public string? FileType { get; set; }

    public string? StorageKey { get; set; }

    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
}
