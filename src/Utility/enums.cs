/*
 * Enums for attachment kinds, application and approval statuses, approval types and snapshot
 * categories, each member with an explicit numeric value.
 */
namespace CertAdmin.Scheme.Utility;

public enum ApplicationAttachmentKind {
    Vedlegg = 0,
    Kursbevis = 1,
    Eksamensbevis = 2,
    PersonSertifikat = 3,
    Portrett = 4
}

public enum ApplicationStatus {
    Received = 0,
    UnderReview = 1,
    TransferredToCertAdmin = 2,
    Rejected = 3
}

public enum ApprovalTypeId {
    None = 0,
    TG = 1,
    PS = 2,
    ETA = 3,
    Person = 4,
    EPD = 5,
    AVCP = 6,
    NGS = 7,
    MiljøS = 8,
}

/// <summary>Kompetansekategori som godkjenningsområdet knyttes til</summary>
public enum ApprovalSnapshotCategory {
    ApprovalType = 0,  // TG, ETA, PS, Person …
    ProductGroup = 1,
    CprGroup = 2
}

/// <summary>
/// No member has value 0, so a default ApprovalStatusId matches no named status.
/// </summary>
public enum ApprovalStatusId {
    Valid = 1,
    Revoked = 2
}
