/*
 * Entity Framework Core context for the certification database, derived from Audit.NET's
 * AuditDbContext so that saved changes also produce audit events. It exposes one DbSet property
 * per entity, grouped by area, and OnModelCreating applies each IEntityTypeConfiguration before
 * calling the base implementation. Auditing is opt-out, so entities are audited unless excluded,
 * as AuditEvent is with AuditIgnore. CertContextFactory creates instances through the options
 * constructor when the EF tools run.
 */
using Audit.EntityFramework;
using Microsoft.EntityFrameworkCore;

namespace CertAdmin.Scheme.Model
{
    /// <summary>
    /// OptOut audits every entity not explicitly excluded. IncludeEntityObjects set to false leaves
    /// the entity objects out of each event entry. AuditEventType sets the event type text given to
    /// the events.
    /// </summary>
    [AuditDbContext(
        Mode = AuditOptionMode.OptOut,
        IncludeEntityObjects = false,
        AuditEventType = "CertAdmin:{entity}")]
    public class CertContext : AuditDbContext
    {
        /// <summary>
        /// No options are passed in here, so this constructor supplies no provider or connection;
        /// the context must get them some other way before it can run a query.
        /// </summary>
        public CertContext()
        {

        }

        /// <summary>
        /// Typed options carry the SQL Server provider, the connection string and the migration
        /// settings. CertContextFactory builds them and passes them in this way.
        /// </summary>
        public CertContext(DbContextOptions<CertContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// Audit rows are stored through this same context. Because AuditEvent carries AuditIgnore,
        /// writing them does not produce further audit events.
        /// </summary>
        public virtual DbSet<AuditEvent> AuditEvents { get; set; }
        /// <summary>
        /// The DbSet properties are virtual, so a subclass such as a test double can override them.
        /// EF Core assigns every public settable DbSet property when the context is constructed, so
        /// sets without an initializer are not left null. OnModelCreating applies no configuration
        /// of Group's own, so its mapping comes from conventions, attributes and any relationships
        /// configured from other entities.
        /// </summary>
        public virtual DbSet<Group> Groups { get; set; }
        #region Approval
        public virtual DbSet<Approval> Approvals { get; set; }
        public virtual DbSet<ProductApproval> ProductApprovals { get; set; }
        public virtual DbSet<ProductApprovalProductGroup> ProductApprovalProductGroups { get; set; }
        public virtual DbSet<ProductApprovalProductStandard> ProductApprovalProductStandards { get; set; }
        public virtual DbSet<ProductApprovalCprGroup> ProductApprovalCprGroups { get; set; }
        public virtual DbSet<PersonApproval> PersonApprovals { get; set; }
        /// <summary>
        /// ApprovalStandard and ApprovalDiscipline have no configuration of their own in
        /// OnModelCreating. The same holds for ProductStandard, CprGroup and ApprovalLevel below.
        /// </summary>
        public virtual DbSet<ApprovalStandard> ApprovalStandards { get; set; }
        public virtual DbSet<ApprovalDiscipline> ApprovalDisciplines { get; set; }
        public virtual DbSet<ProductStandard> ProductStandards { get; set; }
        public virtual DbSet<CprGroup> CprGroups { get; set; }
        public virtual DbSet<ApprovalLevel> ApprovalLevels { get; set; }
        public virtual DbSet<ApprovalType> ApprovalTypes { get; set; }
        public virtual DbSet<ApprovalFee> ApprovalFees { get; set; }
        /// <summary>
        /// The property name is singular, so by convention the table is named ApprovalStatus,
        /// unless ApprovalStatusConfiguration or a Table attribute names it otherwise.
        /// </summary>
        public virtual DbSet<ApprovalStatus> ApprovalStatus { get; set; }
        /// <summary>
        /// ApprovalDuplicate and ApprovalCoverage are also left without a configuration class of
        /// their own. ApprovalSnapshot and ApprovalSnapshotCount, below, each have one applied.
        /// </summary>
        public virtual DbSet<ApprovalDuplicate> ApprovalDuplicates { get; set; }
        public virtual DbSet<ApprovalCoverage> ApprovalCoverages { get; set; }
        public virtual DbSet<ApprovalSnapshot> ApprovalSnapshots { get; set; }
        public virtual DbSet<ApprovalSnapshotCount> ApprovalSnapshotCounts { get; set; }

        #endregion
        #region Document
        public virtual DbSet<Document> Documents { get; set; }
        /// <summary>
        /// ApprovalDocument has no configuration of its own, while Document and DocumentLanguage
        /// each get one in OnModelCreating.
        /// </summary>
        public virtual DbSet<ApprovalDocument> ApprovalDocuments { get; set; }
        public virtual DbSet<DocumentLanguage> DocumentLanguages { get; set; }
        #endregion
        #region Product
        public virtual DbSet<Product> Products { get; set; }
        public virtual DbSet<ProductCompany> ProductCompanies { get; set; }
        #endregion
        #region Project
        public virtual DbSet<Project> Projects { get; set; }
        #endregion
        #region Company
        public virtual DbSet<Company> Companies { get; set; }
        public virtual DbSet<Address> Addresses { get; set; }
        public virtual DbSet<AddressType> AddressTypes { get; set; }


        #endregion

        #region Countries
        public virtual DbSet<Country> Countries { get; set; }

        #endregion

        #region Person

        /// <summary>
        /// By convention, the table name for this set follows the property name, People, not the
        /// type name Person, unless a configuration says otherwise.
        /// </summary>
        public virtual DbSet<Person> People { get; set; }
        public virtual DbSet<CompanyPerson> CompanyPeople { get; set; }
        public virtual DbSet<CertifiedPerson> CertifiedPeople { get; set; }
        /// <summary>
        /// Employee gets no configuration of its own, while EmployeeRole and Role, below, each get
        /// one.
        /// </summary>
        public virtual DbSet<Employee> Employees { get; set; }
        public virtual DbSet<EmployeeRole> EmployeeRoles { get; set; }
        public virtual DbSet<Role> Roles { get; set; }
        #endregion

        #region Miscellaneous
        /// <summary>
        /// FollowUpType, FollowUpResult and FollowUpFrequency have no configuration classes here.
        /// Only FollowUp gets one.
        /// </summary>
        public virtual DbSet<FollowUp> FollowUps { get; set; }
        public virtual DbSet<FollowUpType> FollowUpTypes { get; set; }
        public virtual DbSet<FollowUpResult> FollowUpResults { get; set; }
        public virtual DbSet<FollowUpFrequency> FollowUpFrequencies { get; set; }

        #endregion

        #region Prodoc

        /// <summary>
        /// By convention, the default table name is ProdocMatrixes, taken from this property. Of
        /// the Prodoc sets, only ProdocMatrix and ProdocMatrixProductGroup get their own
        /// configuration.
        /// </summary>
        public virtual DbSet<ProdocMatrix> ProdocMatrixes { get; set; }
        public virtual DbSet<ProdocMatrixProductGroup> ProdocMatrixProductGroups { get; set; }
        public virtual DbSet<ProdocMatrixStandard> ProdocMatrixStandards { get; set; }
        public virtual DbSet<ProdocMatrixStatus> ProdocMatrixStatuses { get; set; }
        public virtual DbSet<ProdocMatrixDocument> ProdocMatrixDocuments { get; set; }
        #endregion
        /// <summary>
        /// ProductGroup sits outside any region but is configured by ProductGroupConfiguration.
        /// </summary>
        public virtual DbSet<ProductGroup> ProductGroups { get; set; } = null!;
        #region Import

        /// <summary>
        /// ImportEntityMap is configured in OnModelCreating, but ImportError is not.
        /// </summary>
        public virtual DbSet<ImportEntityMap> ImportEntityMaps { get; set; } = null!;
        public virtual DbSet<ImportError> ImportErrors { get; set; } = null!;
        #endregion

        public virtual DbSet<SearchWord> SearchWords { get; set; } = null!;
        public virtual DbSet<Nobb> Nobbs { get; set; } = null!;
        public virtual DbSet<ProductApprovalNobb> ProductApprovalNobbs { get; set; } = null!;
        public virtual DbSet<Nrf> Nrfs { get; set; } = null!;
        public virtual DbSet<ProductApprovalNrf> ProductApprovalNrfs { get; set; } = null!;
        public virtual DbSet<Gtin> Gtins { get; set; } = null!;
        public virtual DbSet<ProductApprovalGtin> ProductApprovalGtins { get; set; } = null!;
        public virtual DbSet<PersonApprovalScope> PersonApprovalScopes { get; set; } = null!;
        /// <summary>
        /// The entity type here is itself named Scopes and gets no configuration of its own.
        /// PersonPicture and AdditionalEmailRecipient, below, are likewise left to conventions and
        /// attributes.
        /// </summary>
        public virtual DbSet<Scopes> Scopes { get; set; } = null!;
        public virtual DbSet<PersonPicture> PersonPictures { get; set; } = null!;
        public virtual DbSet<AdditionalEmailRecipient> AdditionalEmailRecipients { get; set; } = null!;

        public virtual DbSet<RevisionChecklist> RevisionChecklists { get; set; } = null!;
        public virtual DbSet<RevisionChecklistTask> RevisionChecklistTasks { get; set; } = null!;
        public virtual DbSet<RevisionChecklistSection> RevisionChecklistSections { get; set; } = null!;
        public virtual DbSet<RevisionChecklistTemplate> RevisionChecklistTemplates { get; set; } = null!;
        public virtual DbSet<RevisionChecklistTemplateSection> RevisionChecklistTemplateSections { get; set; } = null!;
        public virtual DbSet<RevisionChecklistTemplateTask> RevisionChecklistTemplateTasks { get; set; } = null!;
        public virtual DbSet<RevisionChecklistTaskMessage> RevisionChecklistTaskMessages { get; set; } = null!;
        public virtual DbSet<ProductApprovalRevisionPortfolioMessage> ProductApprovalRevisionPortfolioMessages { get; set; } = null!;
        public virtual DbSet<ProductApprovalValidToExtension> ProductApprovalValidToExtensions { get; set; } = null!;
        public virtual DbSet<UserNotification> UserNotifications { get; set; } = null!;

        public virtual DbSet<GridViewTemplate> GridViewTemplates { get; set; } = null!;
        public virtual DbSet<GridViewTemplateShare> GridViewTemplateShares { get; set; } = null!;

        public virtual DbSet<ApplicationSubmission> ApplicationSubmissions { get; set; } = null!;
        public virtual DbSet<ApplicationSubmissionAttachment> ApplicationSubmissionAttachments { get; set; } = null!;
        /// <summary>
        /// SubmissionCounter has no configuration class applied. The two ApplicationSubmission
        /// types above each have one.
        /// </summary>
        public virtual DbSet<SubmissionCounter> SubmissionCounters { get; set; } = null!;


        /// <summary>
        /// EF Core builds the model once per context type and caches it, so this runs when that
        /// model is first built, not on every new instance. Configurations are applied in the order
        /// listed. Where two of them set the same facet, such as a relationship configured from
        /// both ends, the later call wins.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // AuditEvent is mapped by both attributes and this fluent configuration; where they
            // disagree, the fluent setting takes precedence.
            modelBuilder.ApplyConfiguration(new AuditEventConfiguration());
            modelBuilder.ApplyConfiguration(new ApprovalConfiguration());
            modelBuilder.ApplyConfiguration(new ProductApprovalConfiguration());
            modelBuilder.ApplyConfiguration(new ApprovalTypeConfiguration());
            modelBuilder.ApplyConfiguration(new ApprovalFeeConfiguration());
            modelBuilder.ApplyConfiguration(new ApprovalStatusConfiguration());
            modelBuilder.ApplyConfiguration(new DocumentConfiguration());
            modelBuilder.ApplyConfiguration(new DocumentLanguageConfiguration());
            modelBuilder.ApplyConfiguration(new ProductConfiguration());
            modelBuilder.ApplyConfiguration(new ProductCompanyConfiguration());
            modelBuilder.ApplyConfiguration(new ProjectConfiguration());
            modelBuilder.ApplyConfiguration(new CompanyConfiguration());
            modelBuilder.ApplyConfiguration(new CountryConfiguration());
            modelBuilder.ApplyConfiguration(new PersonConfiguration());
            modelBuilder.ApplyConfiguration(new CompanyPersonConfiguration());
            modelBuilder.ApplyConfiguration(new EmployeeRoleConfiguration());
            modelBuilder.ApplyConfiguration(new RoleConfiguration());
            modelBuilder.ApplyConfiguration(new ProductGroupConfiguration());
            modelBuilder.ApplyConfiguration(new ProductApprovalProductGroupConfiguration());
            modelBuilder.ApplyConfiguration(new ProductApprovalProductStandardConfiguration());
            modelBuilder.ApplyConfiguration(new ProductApprovalCprGroupConfiguration());
            modelBuilder.ApplyConfiguration(new ImportEntityMapConfiguration());
            modelBuilder.ApplyConfiguration(new FollowUpConfiguration());
            modelBuilder.ApplyConfiguration(new ProdocMatrixConfiguration());
            modelBuilder.ApplyConfiguration(new ProdocMatrixProductGroupConfiguration());
            modelBuilder.ApplyConfiguration(new SearchWordConfiguration());
            modelBuilder.ApplyConfiguration(new NobbConfiguration());
            modelBuilder.ApplyConfiguration(new NrfConfiguration());
            modelBuilder.ApplyConfiguration(new ProductApprovalNobbConfiguration());
            modelBuilder.ApplyConfiguration(new ProductApprovaNrfConfiguration());
            modelBuilder.ApplyConfiguration(new GtinConfiguration());
            modelBuilder.ApplyConfiguration(new ProductApprovalGtinConfiguration());
            modelBuilder.ApplyConfiguration(new PersonApprovalScopeConfiguration());
            modelBuilder.ApplyConfiguration(new PersonApprovalConfiguration());
            // These two configurations have no matching DbSet property in this class.
            // ApplyConfiguration still adds the entity types they configure to the model, so those
            // types get tables and can be reached through Set<T>() or navigations.
            modelBuilder.ApplyConfiguration(new HistoricalControlFeeConfiguration());
            modelBuilder.ApplyConfiguration(new NotificationRecipientConfiguration());
            modelBuilder.ApplyConfiguration(new ApprovalSnapshotConfiguration());
            modelBuilder.ApplyConfiguration(new ApprovalSnapshotCountConfiguration());
            modelBuilder.ApplyConfiguration(new RevisionChecklistConfiguration());
            modelBuilder.ApplyConfiguration(new RevisionChecklistSectionConfiguration());
            modelBuilder.ApplyConfiguration(new RevisionChecklistTaskConfiguration());
            modelBuilder.ApplyConfiguration(new RevisionChecklistTaskMessageConfiguration());
            modelBuilder.ApplyConfiguration(new RevisionChecklistTemplateConfiguration());
            modelBuilder.ApplyConfiguration(new RevisionChecklistTemplateSectionConfiguration());
            modelBuilder.ApplyConfiguration(new RevisionChecklistTemplateTaskConfiguration());
            modelBuilder.ApplyConfiguration(new ProductApprovalRevisionPortfolioMessageConfiguration());
            modelBuilder.ApplyConfiguration(new ProductApprovalValidToExtensionConfiguration());
            modelBuilder.ApplyConfiguration(new UserNotificationConfiguration());
            // Like the configurations above, these two have no matching DbSet property. Their
            // entity types enter the model only through these calls, so removing a line drops that
            // type from the model.
            modelBuilder.ApplyConfiguration(new RevisionPortfolioMessageNotificationConfiguration());
            modelBuilder.ApplyConfiguration(new RevisionChecklistMessageNotificationConfiguration());
            modelBuilder.ApplyConfiguration(new GridViewTemplateConfiguration());
            modelBuilder.ApplyConfiguration(new GridViewTemplateShareConfiguration());
            modelBuilder.ApplyConfiguration(new ApplicationSubmissionConfiguration());
            modelBuilder.ApplyConfiguration(new ApplicationSubmissionAttachmentConfiguration());
            // The base implementation runs last, so anything it configures is applied after the
            // configurations above and overrides them where they overlap.
            base.OnModelCreating(modelBuilder);
        }
    }
}
