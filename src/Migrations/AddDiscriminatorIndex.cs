/*
 * Adds a second, non-unique SQL Server index named IX_Approvals_Id on Approvals.Id and includes
 * the Discriminator column in it, so a lookup by Id can read which approval subtype a row holds
 * from the index alone. Down drops that same index, so Up and Down must keep naming the same index
 * and table. BuildTargetModel describes the whole relational model as it stands once Up has run:
 * every entity's columns, keys, indexes, seed rows and relationships. It does this in three
 * passes: scalar properties and indexes, then foreign keys, then principal-side collection
 * navigations. The Approval, Document and Person hierarchies each share one table and are told
 * apart by a Discriminator column.
 */
using System;
using CertAdmin.Scheme.Model;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace CertAdmin.Scheme.Migrations
{
    /// <summary>
    /// DbContext ties this migration to CertContext, so the migrations tooling applies it only
    /// through that context. The id string in the Migration attribute is the key written to the
    /// migrations history table, and it sets where this migration falls in the ordered sequence.
    /// </summary>
    [DbContext(typeof(CertContext))]
    [Migration("20260317085218_AddDiscriminatorIndex")]
    public class AddDiscriminatorIndex : Migration
    {
        /// <summary>
        /// Emits CREATE INDEX on Approvals(Id). The SqlServer:Include annotation makes the SQL
        /// Server provider add INCLUDE ([Discriminator]), which stores each row's Discriminator
        /// value in the index leaf next to its Id. Id is already the primary key, so every entry
        /// maps to exactly one row, and the index adds no uniqueness rule of its own.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The name follows EF's IX_{table}_{columns} pattern, so it matches the name the
            // target model below derives for its index on Id. If the two names differed, the next
            // model comparison would see a rename and emit one.
            migrationBuilder.CreateIndex("IX_Approvals_Id", "Approvals", "Id")
                .Annotation("SqlServer:Include", new[] { "Discriminator" });
        }

        /// <summary>
        /// Reverses Up by dropping only the index. The Approvals table and its Discriminator data
        /// stay as they are, so a rollback loses the covered lookup but no rows.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // SQL Server scopes index names to their table, so DROP INDEX has to name both the
            // index and Approvals.
            migrationBuilder.DropIndex("IX_Approvals_Id", "Approvals");
        }

        /// <summary>
        /// Declares the full model as it stands once Up has run. EF Core exposes it as this
        /// migration's target model and compares against it when a later migration is added. Each
        /// modelBuilder.Entity call that reuses an entity name reopens the same entity type rather
        /// than creating a new one. That is how the later relationship and navigation blocks add to
        /// entities whose columns were declared earlier.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // SQL Server caps identifiers at 128 characters, and EF shortens any generated key,
            // index or constraint name that would exceed this limit. ProductVersion records which
            // EF Core release built the model.
            modelBuilder
                .HasAnnotation("ProductVersion", "9.0.4")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Makes SQL Server IDENTITY with seed 1 and increment 1 the model-wide default for
            // generated integer keys: the first row gets 1 and each insert adds 1. Each entity's
            // own UseIdentityColumn call below repeats the same seed and increment for its Id.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder, 1L, 1);

            // A stand-alone list of extra email recipients. No relationship in this model points
            // to or from it, so deletes elsewhere never reach these rows.
            modelBuilder.Entity("CertAdmin.Scheme.Model.AdditionalEmailRecipient", b =>
            {
                // ValueGeneratedOnAdd on an int key makes EF leave Id out of the INSERT while the
                // entity holds 0 and then read back the IDENTITY value SQL Server assigned. A
                // non-zero Id set by hand would be sent and rejected unless IDENTITY_INSERT were
                // on.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                // Stores the SQL Server identity seed and increment on this column. They must
                // agree with the model-wide default above, or the next comparison would emit an
                // ALTER.
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // IsRequired maps to NOT NULL, and HasMaxLength(100) agrees with nvarchar(100), so
                // the model and the column carry the same limit. An empty string is still
                // accepted, because only null is excluded.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Email")
                        .IsRequired()
                        .HasMaxLength(100), "nvarchar(100)");

                // With a database default of true, EF takes true as this bool's sentinel: an INSERT
                // leaves the column out only while IsActive is true, so an explicit false is stored.
                RelationalPropertyBuilderExtensions.HasDefaultValue(
                    RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                        b.Property<bool>("IsActive")
                            .ValueGeneratedOnAdd(), "bit"), true);

                // An Id key with no further index; lookups by Email scan the table.
                b.HasKey("Id");

                // ToTable fixes the physical table name independently of the CLR class name, so
                // renaming the class does not move the table.
                RelationalEntityTypeBuilderExtensions.ToTable(
                    b, "AdditionalEmailRecipients");
            });

            // Each address belongs to exactly one company and one address type, both required and
            // set to cascade in the relationship block further down, and it may name a country.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Address", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // Address1, Address2, City and ZipCode carry no IsRequired, so their columns allow
                // NULL. Only the foreign key columns are checked by the database.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Address1")
                        .HasMaxLength(250), "nvarchar(250)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Address2")
                        .HasMaxLength(250), "nvarchar(250)");

                // AddressTypeId and CompanyId are non-nullable ints, which is what makes those two
                // relationships required. CountryId is int?, so an address can exist without a
                // country.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("AddressTypeId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("City")
                        .HasMaxLength(250), "nvarchar(250)");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("CompanyId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("CountryId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("ZipCode")
                        .HasMaxLength(50), "nvarchar(50)");

                // Id is the only key; nothing makes an address unique per company and type, so a
                // company can hold several addresses of the same type.
                b.HasKey("Id");
                // EF adds a single-column index for each foreign key. These three let joins from
                // AddressTypes, Companies and Countries, and the cascade deletes from the first
                // two, find matching Addresses rows without a scan.
                b.HasIndex("AddressTypeId");
                b.HasIndex("CompanyId");
                b.HasIndex("CountryId");

                // The plural table name Addresses is set here, while the entity stays Address.
                RelationalEntityTypeBuilderExtensions.ToTable(b, "Addresses");
            });

            // Lookup table of address kinds. Deleting one of its rows cascades to every address of
            // that kind.
            modelBuilder.Entity("CertAdmin.Scheme.Model.AddressType", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // Name is required and capped at 50 characters. No unique index exists, so two
                // types may share a name.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50), "nvarchar(50)");

                b.HasKey("Id");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "AddressTypes");
            });

            // Root of a table-per-hierarchy mapping: Approval, PersonApproval and ProductApproval
            // rows all sit in Approvals. The columns declared in this block exist for every
            // subtype.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Approval", b =>
            {
                // Same identity Id pattern as the other tables. This Id is also the column the
                // index created in Up covers.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // Accredited is a required string with no length cap, so the column is NOT NULL
                // nvarchar(max). Every insert must supply at least an empty string.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Accredited")
                        .IsRequired(), "nvarchar(max)");

                // The approval's dates (application, corrected, issued, renewal sent and received,
                // revised, revoked, status, valid-to) are all nullable datetime2. An approval can
                // therefore be stored before any of these events is known.
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                    b.Property<DateTime?>("ApplicationDate"), "datetime2");

                // ApprovalFee is a plain nullable int stored on the approval itself. It is a
                // different column from ApprovalFeeId, which is the foreign key to an ApprovalFees
                // row through the ApprovalFeeClass navigation; the model does not link the two
                // values.
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("ApprovalFee"), "int");

                // Nullable foreign key to ApprovalFees. It has no OnDelete setting further down,
                // so deleting a fee row that approvals still reference is refused by the database
                // unless EF has loaded those approvals and cleared the key.
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("ApprovalFeeId"), "int");

                // ApprovalOfficerId points to any Person row (Person, CertifiedPerson or
                // Employee). HeadOfResearchId and RevisionOfficerId point only to Employee.
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("ApprovalOfficerId"), "int");

                // ApprovalStatusId and ApprovalTypeId are non-nullable, so every approval must
                // reference an existing status and an existing type. These are the two required
                // relationships declared on Approval itself.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ApprovalStatusId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ApprovalTypeId"), "int");

                // Comment, Description, EnDescription, EnName, HeadOfResearchComment and
                // StatusComment are unbounded, optional text columns.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Comment"), "nvarchar(max)");

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                    b.Property<DateTime?>("CorrectedDate"), "datetime2");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Description"), "nvarchar(max)");

                // Discriminator holds the subtype name of each row. Its 128-character cap easily
                // fits the three values this model uses: Approval (8 characters), PersonApproval
                // (14) and ProductApproval (15).
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Discriminator")
                        .IsRequired()
                        .HasMaxLength(128), "nvarchar(128)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("EnDescription"), "nvarchar(max)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("EnName"), "nvarchar(max)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("HeadOfResearchComment"), "nvarchar(max)");

                // HeadOfResearchId on Approvals has the same name as the HeadOfResearchId declared
                // on Employee, but that one lives in People. The two are separate columns in
                // separate tables.
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("HeadOfResearchId"), "int");

                // HolderId and IssuerId both point to Companies. Only Holder has an inverse
                // collection, Company.Approvals.
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("HolderId"), "int");

                // InitialProjectId is optional and points to Projects through the
                // InitialProjectApprovals collection.
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("InitialProjectId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                    b.Property<DateTime?>("IssuedDate"), "datetime2");

                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("IssuerId"), "int");

                // Name is required with a 250-character cap. Number is required with a
                // 25-character cap and is also part of the filtered unique index below.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250), "nvarchar(250)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Number")
                        .IsRequired()
                        .HasMaxLength(25), "nvarchar(25)");

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                    b.Property<DateTime?>("RenewalRecvDate"), "datetime2");

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                    b.Property<DateTime?>("RenewalSentDate"), "datetime2");

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                    b.Property<DateTime?>("RevisedDate"), "datetime2");

                // RevisionOfficerId is optional and must name an Employee row, because the
                // relationship further down targets Employee rather than Person.
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("RevisionOfficerId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                    b.Property<DateTime?>("RevocedDate"), "datetime2");

                // StatusChangedBy is free text of up to 50 characters, not a foreign key, so
                // nothing checks it against People.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("StatusChangedBy")
                        .HasMaxLength(50), "nvarchar(50)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("StatusComment"), "nvarchar(max)");

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                    b.Property<DateTime?>("StatusDate"), "datetime2");

                // ValidToDate is nullable, so an approval with no expiry is stored as NULL rather
                // than with a placeholder date.
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                    b.Property<DateTime?>("ValidToDate"), "datetime2");

                // Id is the primary key of the whole hierarchy, so PersonApproval and
                // ProductApproval rows draw their Ids from the same identity sequence.
                b.HasKey("Id");
                // Each foreign key except ApprovalTypeId gets its own single-column index. EF
                // treats the composite index that starts with ApprovalTypeId, further down, as
                // covering that key.
                b.HasIndex("ApprovalFeeId");
                b.HasIndex("ApprovalOfficerId");
                b.HasIndex("ApprovalStatusId");
                b.HasIndex("HeadOfResearchId");
                b.HasIndex("HolderId");
                // This HasIndex("Id") and the one inside IncludeProperties below name the same
                // column list. The second call returns the same unnamed index builder, so the
                // model holds one index on Id. It is the index that Up creates.
                b.HasIndex("Id");

                // IncludeProperties is the model-side form of the SqlServer:Include annotation
                // used in Up. If the included columns here and there diverged, the next migration
                // would drop and recreate IX_Approvals_Id.
                SqlServerIndexBuilderExtensions.IncludeProperties(
                    b.HasIndex("Id"),
                    new[] { "Discriminator" });

                // InitialProjectId, IssuerId and RevisionOfficerId follow the
                // one-index-per-foreign-key convention.
                b.HasIndex("InitialProjectId");
                b.HasIndex("IssuerId");
                b.HasIndex("RevisionOfficerId");

                // Unique on (ApprovalTypeId, Number), but only for rows where ApprovalTypeId = 3.
                // Example: a second type-3 row reusing a Number already held by a type-3 row fails
                // with a duplicate key error, while two type-1 rows with that same Number are both
                // accepted. The filter is raw SQL, so it uses the bracketed column name.
                RelationalIndexBuilderExtensions.HasFilter(
                    b.HasIndex("ApprovalTypeId", "Number").IsUnique(),
                    "[ApprovalTypeId] = 3");

                // All three approval types map to this one table. The derived blocks further down
                // add their columns to it rather than to tables of their own.
                RelationalEntityTypeBuilderExtensions.ToTable(b, "Approvals");

                // Rows saved as plain Approval get the value "Approval". Queries on PersonApproval
                // or ProductApproval add a condition on Discriminator so that only their own rows
                // come back.
                b.HasDiscriminator().HasValue("Approval");

                // UseTphMappingStrategy keeps every subtype in Approvals. Columns added by the
                // subtypes must allow NULL in the table, because rows of the other subtypes leave
                // them empty.
                RelationalEntityTypeBuilderExtensions.UseTphMappingStrategy(b);
            });

            // Pairs of approvals in a covering relation. CoveringApprovalId names the approval
            // that covers and CoveredCertificateId the one being covered, and each row records
            // CreatedBy and CreatedDate.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalCoverage", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Comment"), "nvarchar(max)");

                // Both ids are required ints that reference Approvals. Their delete behaviours
                // differ, as set in the relationship block further down.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("CoveredCertificateId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("CoveringApprovalId"), "int");

                // CreatedBy is required, unbounded text rather than a foreign key to People.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("CreatedBy")
                        .IsRequired(), "nvarchar(max)");

                // CreatedDate is a non-nullable datetime2 with no database default, so EF writes
                // whatever the entity holds, default(DateTime) included.
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(
                    b.Property<DateTime>("CreatedDate"), "datetime2");

                // This IsActive has no database default, unlike the one on
                // AdditionalEmailRecipients, so EF always sends the entity's value, false
                // included.
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                    b.Property<bool>("IsActive"), "bit");

                // An identity key of its own rather than a composite key, so the same covering
                // pair can be stored more than once.
                b.HasKey("Id");
                // One index per foreign key. They let deletes on either approval find coverage
                // rows without a scan.
                b.HasIndex("CoveredCertificateId");
                b.HasIndex("CoveringApprovalId");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "ApprovalCoverages");
            });

            // Discipline lookup that groups ApprovalStandards and Scopes through the collections
            // listed at the end of the model.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalDiscipline", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Description")
                        .HasMaxLength(250), "nvarchar(250)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("EnName")
                        .HasMaxLength(150), "nvarchar(150)");

                // MaxApprovalNumber and MinApprovalNumber are independent nullable ints. The model
                // sets no range or ordering between them.
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("MaxApprovalNumber"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("MinApprovalNumber"), "int");

                // Name is optional here, up to 100 characters, so a discipline can exist with only
                // an EnName or a Description.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .HasMaxLength(100), "nvarchar(100)");

                b.HasKey("Id");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "ApprovalDisciplines");
            });

            // Records that one approval (DuplicateCertificateId) is a duplicate of another
            // (MainCertificateId). Both columns reference Approvals.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalDuplicate", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Comment"), "nvarchar(max)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("CreatedBy")
                        .IsRequired(), "nvarchar(max)");

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(
                    b.Property<DateTime>("CreatedDate"), "datetime2");

                // DuplicateCertificateId and MainCertificateId are required ints. Their delete
                // behaviours differ, as set in the relationship block further down.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("DuplicateCertificateId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("MainCertificateId"), "int");

                // An identity key rather than (Main, Duplicate), so nothing stops the same pair
                // from being recorded twice.
                b.HasKey("Id");
                // These indexes serve lookups and deletes from either side of the pair.
                b.HasIndex("DuplicateCertificateId");
                b.HasIndex("MainCertificateId");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "ApprovalDuplicates");
            });

            // Fee classes per approval type. Deleting an approval type cascades to its fee rows.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalFee", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // ApprovalTypeId is required, so each fee row belongs to exactly one approval
                // type.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ApprovalTypeId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(255), "nvarchar(255)");

                // Fee and Interval are plain ints; the model fixes no unit or range for either.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Fee"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Interval"), "int");

                // PriceCode is required and capped at 50 characters. No unique index exists, so
                // codes may repeat across fee rows.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("PriceCode")
                        .IsRequired()
                        .HasMaxLength(50), "nvarchar(50)");

                // The ApprovalTypeId index serves the cascade from ApprovalTypes and lookups of
                // the fees for one type.
                b.HasKey("Id");
                b.HasIndex("ApprovalTypeId");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "ApprovalFees");
            });

            // Levels within an ApprovalStandard. PersonApproval.LevelId references them.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalLevel", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // Level is a required short code of at most 10 characters, with no uniqueness per
                // standard.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Level")
                        .IsRequired()
                        .HasMaxLength(10), "nvarchar(10)");

                // StandardId is required and cascades: deleting an ApprovalStandard removes its
                // levels.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("StandardId"), "int");

                b.HasKey("Id");
                b.HasIndex("StandardId");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "ApprovalLevels");
            });

            // Snapshot rows for an approval taken at SnapshotDate. Only ApprovalId is a foreign
            // key.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalSnapshot", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // ApprovalId is required and cascades, so deleting an approval also deletes all of
                // its snapshots.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ApprovalId"), "int");

                // ApprovalStatusId and ApprovalTypeId are copied values, not foreign keys: no
                // relationship is declared for them. Later changes to statuses or types leave
                // snapshots untouched, and the database does not check the ids.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ApprovalStatusId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ApprovalTypeId"), "int");

                // CreatedDate and SnapshotDate are both required datetime2 values without database
                // defaults, so both must be set before saving.
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(
                    b.Property<DateTime>("CreatedDate"), "datetime2");

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                    b.Property<DateTime?>("IssuedDate"), "datetime2");

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(
                    b.Property<DateTime>("SnapshotDate"), "datetime2");

                // Identity key only. Nothing prevents two snapshots of one approval on the same
                // SnapshotDate.
                b.HasKey("Id");
                // ApprovalId is indexed for the cascade and for per-approval history.
                b.HasIndex("ApprovalId");
                b.HasIndex("SnapshotDate");
                // (SnapshotDate, ApprovalTypeId) serves filters on a date plus a type. It sits
                // alongside the single-column SnapshotDate index declared just above.
                b.HasIndex("SnapshotDate", "ApprovalTypeId");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "ApprovalSnapshots");
            });

            // A Count per SnapshotDate, Category, ApprovalTypeId and optional GroupId, with
            // GroupName stored next to it. No relationship is declared here, so none of these ids
            // is checked by the database.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalSnapshotCount", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // ApprovalTypeId and Category are non-nullable ints. Category is a plain number
                // with no lookup table in this model.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ApprovalTypeId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Category"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Count"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(
                    b.Property<DateTime>("CreatedDate"), "datetime2");

                // GroupId is nullable. Whether it is null decides whether the unique index below
                // applies to the row.
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("GroupId"), "int");

                // GroupName is stored as text next to GroupId, so renaming a group elsewhere does
                // not change rows already stored here.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("GroupName")
                        .HasMaxLength(150), "nvarchar(150)");

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(
                    b.Property<DateTime>("SnapshotDate"), "datetime2");

                // Identity key. Uniqueness of the counting dimensions comes only from the filtered
                // index below.
                b.HasKey("Id");
                b.HasIndex("SnapshotDate");
                // (SnapshotDate, Category, ApprovalTypeId) serves reads of one date and category
                // broken down by type. The next index serves the same breakdown by group.
                b.HasIndex("SnapshotDate", "Category", "ApprovalTypeId");
                // (SnapshotDate, Category, GroupId) is non-unique and includes rows with a NULL
                // GroupId.
                b.HasIndex("SnapshotDate", "Category", "GroupId");
                // Unique only where GroupId IS NOT NULL. SQL Server treats NULLs as equal in a
                // unique index, so without the filter two ungrouped rows with the same date,
                // category and type would collide. Example: (d, 1, 2, 5) saved twice fails on the
                // second insert; (d, 1, 2, NULL) saved twice succeeds both times.
                RelationalIndexBuilderExtensions.HasFilter(
                    b.HasIndex("SnapshotDate", "Category", "ApprovalTypeId", "GroupId")
                        .IsUnique(),
                    "[GroupId] IS NOT NULL");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "ApprovalSnapshotCounts");
            });

            // Standards, each optionally inside an ApprovalDiscipline. ApprovalLevels and
            // PersonApprovals reference them.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalStandard", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // ApprovalDisciplineId is nullable and has no OnDelete setting. A discipline that
                // standards still reference cannot be deleted until those references are cleared.
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("ApprovalDisciplineId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Description")
                        .HasMaxLength(250), "nvarchar(250)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .HasMaxLength(100), "nvarchar(100)");

                // Identity key. Name and Description are optional, capped at 100 and 250
                // characters.
                b.HasKey("Id");
                b.HasIndex("ApprovalDisciplineId");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "ApprovalStandards");
            });

            // Approval status lookup stored in the singular-named table ApprovalStatus.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalStatus", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // Name is required and at most 50 characters.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50), "nvarchar(50)");

                b.HasKey("Id");
                // Deleting a status row cascades to every approval that holds it, through the
                // required relationship declared on Approval.
                RelationalEntityTypeBuilderExtensions.ToTable(b, "ApprovalStatus");
            });

            // Approval type lookup. Its ids are fixed values that other rows depend on, such as
            // the ApprovalTypeId = 3 filter on Approvals.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalType", b =>
            {
                // Unlike almost every other key here, Id has no ValueGeneratedOnAdd and no
                // identity setting. SQL Server never generates it, so each insert must supply the
                // Id explicitly.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id"), "int");

                // Code is required and at most 10 characters; Name is required and at most 50.
                // Description is required and unbounded.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Code")
                        .IsRequired()
                        .HasMaxLength(10), "nvarchar(10)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Description")
                        .IsRequired(), "nvarchar(max)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50), "nvarchar(50)");

                // Deleting a type cascades to ApprovalFees and to every approval of that type, and
                // from those approvals further along their own cascades.
                b.HasKey("Id");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "ApprovalTypes");
            });

            // One row per recorded change: TableName, PrimaryKey, Action and ChangedBy, with the
            // old and new values as unbounded text.
            modelBuilder.Entity("CertAdmin.Scheme.Model.AuditEvent", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // Action and ChangedBy are optional and capped at 100 characters.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Action")
                        .HasMaxLength(100), "nvarchar(100)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("ChangedBy")
                        .HasMaxLength(100), "nvarchar(100)");

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(
                    b.Property<DateTime>("CreatedDate"), "datetime2");

                // NewValues and OldValues are both NOT NULL, so each row has to carry a value, at
                // least an empty string, in both columns.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("NewValues")
                        .IsRequired(), "nvarchar(max)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("OldValues")
                        .IsRequired(), "nvarchar(max)");

                // PrimaryKey is stored as text up to 100 characters, so one column can hold keys
                // from any table, composite keys included, in whatever format the writer uses.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("PrimaryKey")
                        .IsRequired()
                        .HasMaxLength(100), "nvarchar(100)");

                // TableName is required and capped at 50 characters; a longer name is rejected by
                // SQL Server on insert.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("TableName")
                        .IsRequired()
                        .HasMaxLength(50), "nvarchar(50)");

                // Identity key only, with no indexes on TableName or PrimaryKey, so searches by
                // table or key scan the table.
                b.HasKey("Id");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "AuditEvents");
            });

            // Companies can form a tree through ParentId. They appear as address owners, approval
            // holders and issuers, employers, manufacturers and owners of contact links in the
            // relationships below.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Company", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Comment"), "nvarchar(max)");

                // CustomerNumber and OrgNumber are optional strings of up to 20 characters and are
                // not unique.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("CustomerNumber")
                        .HasMaxLength(20), "nvarchar(20)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Email")
                        .HasMaxLength(100), "nvarchar(100)");

                // Enterprise is a non-nullable bit without a database default, so a new company
                // stores whatever the entity holds.
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                    b.Property<bool>("Enterprise"), "bit");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Fax"), "nvarchar(max)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("HomePage")
                        .HasMaxLength(100), "nvarchar(100)");

                // Company.IsActive uses the same default-true configuration as the recipients
                // table, so a new company is stored as active unless the entity is set to false
                // before saving.
                RelationalPropertyBuilderExtensions.HasDefaultValue(
                    RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                        b.Property<bool>("IsActive")
                            .ValueGeneratedOnAdd(), "bit"), true);

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250), "nvarchar(250)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("OrgNumber")
                        .HasMaxLength(20), "nvarchar(20)");

                // ParentId is a nullable self-reference. With no OnDelete setting, deleting a
                // company that still has child companies is refused until their ParentId is
                // cleared.
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("ParentId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Phone")
                        .HasMaxLength(50), "nvarchar(50)");

                b.HasKey("Id");
                // The ParentId index serves lookups of a company's children and the foreign key
                // check when a parent is deleted.
                b.HasIndex("ParentId");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "Companies");
            });

            // Links a company to a person as a contact, with its own identity key and a required
            // Email per link.
            modelBuilder.Entity("CertAdmin.Scheme.Model.CompanyPerson", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("CompanyId"), "int");

                // Email is stored on the link rather than taken from the person, so one person can
                // use a different email for each company.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Email")
                        .IsRequired()
                        .HasMaxLength(255), "nvarchar(255)");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("PersonId"), "int");

                // Identity key. The rule that a link exists only once comes from the unique index
                // below.
                b.HasKey("Id");
                b.HasIndex("PersonId");

                // A person can be linked to a given company at most once; a second (CompanyId,
                // PersonId) pair fails. Because CompanyId leads this index, only PersonId needed
                // its own index above.
                b.HasIndex("CompanyId", "PersonId").IsUnique();
                RelationalEntityTypeBuilderExtensions.ToTable(b, "CompanyPeople");
            });

            // Country lookup, referenced optionally by Addresses and by CertifiedPerson rows in
            // People.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Country", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // Code is optional and unbounded; Name is required and up to 250 characters.
                // Neither is unique.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Code"), "nvarchar(max)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250), "nvarchar(250)");

                b.HasKey("Id");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "Countries");
            });

            // CprGroup lookup linked to product approvals through ProductApprovalCprGroups.
            modelBuilder.Entity("CertAdmin.Scheme.Model.CprGroup", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // Name is required and unbounded, so it cannot be indexed as a key column in SQL
                // Server.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .IsRequired(), "nvarchar(max)");

                b.HasKey("Id");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "CprGroups");
            });

            // Root of the Documents hierarchy: Document, ApprovalDocument and ProdocMatrixDocument
            // share this table. FileData stores the file bytes in the row as varbinary(max), so
            // loading a whole Document entity reads the file content too.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Document", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Description")
                        .HasMaxLength(250), "nvarchar(250)");

                // nvarchar(21) is just wide enough for the longest value in use:
                // ProdocMatrixDocument has 20 characters, ApprovalDocument 16 and Document 8. A
                // subtype with a name longer than 21 characters would need this column widened
                // first, or SQL Server rejects its inserts as truncated.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Discriminator")
                        .IsRequired()
                        .HasMaxLength(21), "nvarchar(21)");

                // FileData is nullable, so a document row can describe a file without holding its
                // bytes.
                RelationalPropertyBuilderExtensions.HasColumnType<byte[]>(
                    b.Property<byte[]>("FileData"), "varbinary(max)");

                // FileDate is non-nullable with no default, so it must be set before saving.
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(
                    b.Property<DateTime>("FileDate"), "datetime2");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("FileName")
                        .HasMaxLength(250), "nvarchar(250)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("FileType")
                        .HasMaxLength(50), "nvarchar(50)");

                // LanguageId is required and cascades: deleting a DocumentLanguage deletes every
                // document in that language, subtypes included.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("LanguageId"), "int");

                b.HasKey("Id");
                // The LanguageId index serves that cascade and lookups of documents by language.
                b.HasIndex("LanguageId");

                RelationalEntityTypeBuilderExtensions.ToTable(b, "Documents");
                // Rows saved as plain Document get "Document" in Discriminator.
                b.HasDiscriminator().HasValue("Document");
                // ApprovalDocument and ProdocMatrixDocument add their nullable columns to this
                // same table.
                RelationalEntityTypeBuilderExtensions.UseTphMappingStrategy(b);
            });

            // Document language lookup with Code, Name, a Publish flag and a file Suffix.
            modelBuilder.Entity("CertAdmin.Scheme.Model.DocumentLanguage", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Code")
                        .IsRequired()
                        .HasMaxLength(10), "nvarchar(10)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50), "nvarchar(50)");

                // This Publish is a non-nullable bit on the language. The nullable Publish on
                // ApprovalDocument is a separate column in Documents.
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                    b.Property<bool>("Publish"), "bit");

                // Suffix is required and capped at 5 characters.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Suffix")
                        .IsRequired()
                        .HasMaxLength(5), "nvarchar(5)");

                b.HasKey("Id");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "DocumentLanguages");
            });

            // Pure join between employees and roles, with no columns beyond the two keys.
            modelBuilder.Entity("CertAdmin.Scheme.Model.EmployeeRole", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("EmployeeId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("RoleId"), "int");

                // The composite key (EmployeeId, RoleId) forbids giving one employee the same role
                // twice. It also orders rows by EmployeeId, so lookups by employee use the key
                // itself.
                b.HasKey("EmployeeId", "RoleId");
                // RoleId is not the leading key column, so it needs its own index for lookups by
                // role and for the cascade from Roles.
                b.HasIndex("RoleId");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "EmployeeRoles");
            });

            // A follow-up on a product with a required type and an optional manufacturer, officer
            // and result.
            modelBuilder.Entity("CertAdmin.Scheme.Model.FollowUp", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Comment"), "nvarchar(max)");

                // Done is a bit and DoneDate a nullable date; the model does not tie one to the
                // other.
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                    b.Property<bool>("Done"), "bit");

                // The dates (done, planned, report) are all optional.
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                    b.Property<DateTime?>("DoneDate"), "datetime2");

                // ManufacturerId points to Companies and OfficerId to Employee rows in People.
                // Both are optional, and neither cascades.
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("ManufacturerId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("OfficerId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                    b.Property<DateTime?>("PlannedDate"), "datetime2");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ProductId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                    b.Property<DateTime?>("ReportDate"), "datetime2");

                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("ResultId"), "int");

                // TypeId is required. The result's own TypeId is a separate column, and no
                // constraint makes ResultId name a result of the same type.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("TypeId"), "int");

                // Identity key, with an index on each of the five foreign keys.
                b.HasKey("Id");
                b.HasIndex("ManufacturerId");
                b.HasIndex("OfficerId");
                b.HasIndex("ProductId");
                b.HasIndex("ResultId");
                b.HasIndex("TypeId");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "FollowUps");
            });

            // Frequency lookup that ProductApproval references twice, once for control frequency
            // and once for inspection frequency.
            modelBuilder.Entity("CertAdmin.Scheme.Model.FollowUpFrequency", b =>
            {
                // Like ApprovalTypes, Id is not generated, so inserts must supply it.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id"), "int");

                // Frequency and Interval are non-nullable ints with no unit or range set in the
                // model.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Frequency"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Interval"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50), "nvarchar(50)");

                // Name is required, at most 50 characters, and not unique.
                b.HasKey("Id");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "FollowUpFrequencies");
            });

            // Possible results for each follow-up type.
            modelBuilder.Entity("CertAdmin.Scheme.Model.FollowUpResult", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100), "nvarchar(100)");

                // TypeId is required and cascades, so deleting a FollowUpType removes its results
                // as well as, through FollowUp.TypeId, its follow-ups.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("TypeId"), "int");

                b.HasKey("Id");
                // The TypeId index serves that cascade and the FollowUpResults collection on
                // FollowUpType.
                b.HasIndex("TypeId");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "FollowUpResults");
            });

            // Follow-up type lookup with a required Code of up to 10 characters and a required
            // Name of up to 100. Neither is unique.
            modelBuilder.Entity("CertAdmin.Scheme.Model.FollowUpType", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Code")
                        .IsRequired()
                        .HasMaxLength(10), "nvarchar(10)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100), "nvarchar(100)");

                b.HasKey("Id");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "FollowUpTypes");
            });

            // Named entries per employee, keyed by StorageKey and Name, with the content in
            // PayloadJson as unbounded text.
            modelBuilder.Entity("CertAdmin.Scheme.Model.GridViewTemplate", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // When EF leaves CreatedAt out of the INSERT, which it does while the entity holds
                // default(DateTime), SQL Server fills it with SYSUTCDATETIME(). The stored time is
                // then UTC from the database server's clock.
                RelationalPropertyBuilderExtensions.HasDefaultValueSql(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(
                        b.Property<DateTime>("CreatedAt")
                            .ValueGeneratedOnAdd(), "datetime2"),
                    "SYSUTCDATETIME()");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150), "nvarchar(150)");

                // OwnerEmployeeId is required and must name an Employee row in People.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("OwnerEmployeeId"), "int");

                // PayloadJson is required text with no length cap. The model stores it as a plain
                // string and does not check that it is JSON.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("PayloadJson")
                        .IsRequired(), "nvarchar(max)");

                // StorageKey is required and capped at 150 characters, which keeps it usable as a
                // key column in the indexes below.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("StorageKey")
                        .IsRequired()
                        .HasMaxLength(150), "nvarchar(150)");

                // UpdatedAt has the same insert-time default only. Nothing in this model changes
                // it on UPDATE, so it moves only when the entity sets it.
                RelationalPropertyBuilderExtensions.HasDefaultValueSql(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(
                        b.Property<DateTime>("UpdatedAt")
                            .ValueGeneratedOnAdd(), "datetime2"),
                    "SYSUTCDATETIME()");

                // Visibility defaults to 0 in the database. 0 is also the int's default value, so
                // EF leaves the column out while the entity holds 0 and sends any other value;
                // both paths store the same number.
                RelationalPropertyBuilderExtensions.HasDefaultValue(
                    RelationalPropertyBuilderExtensions.HasColumnType<int>(
                        b.Property<int>("Visibility")
                            .ValueGeneratedOnAdd(), "int"), 0);

                // Identity key; shares reference it through GridViewTemplateId.
                b.HasKey("Id");

                // Non-unique index on (OwnerEmployeeId, StorageKey) for listing one owner's
                // entries under a key. The unique index below starts with the same two columns.
                b.HasIndex("OwnerEmployeeId", "StorageKey");

                // One owner cannot save two entries with the same Name under the same StorageKey;
                // a second save fails with a duplicate key error. Different owners, or one owner
                // under a different key, may reuse the name.
                b.HasIndex("OwnerEmployeeId", "StorageKey", "Name")
                    .IsUnique();

                RelationalEntityTypeBuilderExtensions.ToTable(b, "GridViewTemplates");
            });

            // Grants one employee access to one template, with the creation time set by the
            // database.
            modelBuilder.Entity("CertAdmin.Scheme.Model.GridViewTemplateShare", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // CreatedAt uses the same SYSUTCDATETIME() insert default as on GridViewTemplates.
                RelationalPropertyBuilderExtensions.HasDefaultValueSql(
                    RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(
                        b.Property<DateTime>("CreatedAt")
                            .ValueGeneratedOnAdd(), "datetime2"),
                    "SYSUTCDATETIME()");

                // EmployeeId and GridViewTemplateId are both required. Their delete behaviours
                // differ, as set in the relationship block further down.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("EmployeeId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("GridViewTemplateId"), "int");

                b.HasKey("Id");
                // EmployeeId is indexed separately for "shared with me" lookups, because it is
                // second in the unique index below.
                b.HasIndex("EmployeeId");

                // A template can be shared with a given employee only once. Inserting the same
                // (template, employee) pair again fails.
                b.HasIndex("GridViewTemplateId", "EmployeeId")
                    .IsUnique();

                RelationalEntityTypeBuilderExtensions.ToTable(b, "GridViewTemplateShares");
            });

            // Employee group lookup. Employee.GroupId references it.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Group", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // Name is required and unbounded.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .IsRequired(), "nvarchar(max)");

                b.HasKey("Id");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "Groups");
            });

            // Each number is stored once here and linked to product approvals through
            // ProductApprovalGtins.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Gtin", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // Number is required and at most 13 characters. The model checks only its length,
                // not its content.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Number")
                        .IsRequired()
                        .HasMaxLength(13), "nvarchar(13)");

                b.HasKey("Id");
                // A number string can exist only once. Adding an existing number fails, so the
                // existing row has to be linked instead.
                b.HasIndex("Number").IsUnique();
                RelationalEntityTypeBuilderExtensions.ToTable(b, "Gtins");
            });

            // ControlFee values per project, each with a ValidToDate.
            modelBuilder.Entity("CertAdmin.Scheme.Model.HistoricalControlFee", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ControlFee"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ProjectId"), "int");

                // ValidToDate is required, so every stored fee carries the date it applied until.
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(
                    b.Property<DateTime>("ValidToDate"), "datetime2");

                b.HasKey("Id");
                b.HasIndex("ProjectId");
                // The null schema argument leaves the table in the default schema, the same as the
                // calls that pass no schema.
                RelationalEntityTypeBuilderExtensions.ToTable(
                    b, "HistoricalControlFees", (string)null);
            });

            // Maps a source entity name and key to a new entity name and key.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ImportEntityMap", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // Both entity names are required and capped at 250 characters.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("NewEntityName")
                        .IsRequired()
                        .HasMaxLength(250), "nvarchar(250)");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("NewPK"), "int");

                // SorurcePK and NewPK are non-nullable ints, so only single-integer keys can be
                // mapped.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("SorurcePK"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("SourceEntityName")
                        .IsRequired()
                        .HasMaxLength(250), "nvarchar(250)");

                // Identity key with no index on the source or new pair, so lookups scan the table
                // and the same mapping can be stored twice.
                b.HasKey("Id");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "ImportEntityMaps");
            });

            // Stores one Message per row and nothing else.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ImportError", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // Message is required and capped at 255 characters. A longer message must be cut
                // before saving, or SQL Server rejects the insert.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Message")
                        .IsRequired()
                        .HasMaxLength(255), "nvarchar(255)");

                b.HasKey("Id");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "ImportErrors");
            });

            // Number lookup linked to product approvals through ProductApprovalNobbs.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Nobb", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // Number is required and at most 12 characters.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Number")
                        .IsRequired()
                        .HasMaxLength(12), "nvarchar(12)");

                b.HasKey("Id");
                // Unique on Number, the same pattern as Gtins.
                b.HasIndex("Number").IsUnique();
                RelationalEntityTypeBuilderExtensions.ToTable(b, "Nobbs");
            });

            // Number lookup linked to product approvals through ProductApprovalNrfs.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Nrf", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // Number is required and at most 7 characters.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Number")
                        .IsRequired()
                        .HasMaxLength(7), "nvarchar(7)");

                b.HasKey("Id");
                b.HasIndex("Number").IsUnique();
                RelationalEntityTypeBuilderExtensions.ToTable(b, "Nrfs");
            });

            // Root of the People hierarchy: Person, CertifiedPerson and Employee rows share this
            // table.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Person", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Comment"), "nvarchar(max)");

                // Holds "Person", "CertifiedPerson" or "Employee" (6, 15 and 8 characters), well
                // inside 128. The filtered index below compares this column to the literal
                // N'Employee', so that text must stay equal to Employee's discriminator value.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Discriminator")
                        .IsRequired()
                        .HasMaxLength(128), "nvarchar(128)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Email")
                        .HasMaxLength(100), "nvarchar(100)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Fax")
                        .HasMaxLength(50), "nvarchar(50)");

                // FirstName and LastName are required and capped at 250 characters. Every other
                // contact field is optional.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("FirstName")
                        .IsRequired()
                        .HasMaxLength(250), "nvarchar(250)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("LastName")
                        .IsRequired()
                        .HasMaxLength(250), "nvarchar(250)");

                // LogonAccess and the three Publish flags are non-nullable bits with no database
                // default, so EF always writes the entity's values.
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                    b.Property<bool>("LogonAccess"), "bit");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Mobile")
                        .HasMaxLength(50), "nvarchar(50)");

                // SQL Server computes NormalizedEmail as LOWER(LTRIM(RTRIM([Email]))), and the
                // true argument makes the column persisted, which allows it to be indexed.
                // Example: an Email of " MixedCase " is stored as "mixedcase", and a NULL Email
                // gives NULL. EF never writes this column; ValueGeneratedOnAddOrUpdate makes it
                // read the value back after each insert and update.
                RelationalPropertyBuilderExtensions.HasComputedColumnSql(
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(
                        b.Property<string>("NormalizedEmail")
                            .ValueGeneratedOnAddOrUpdate()
                            .HasMaxLength(100), "nvarchar(100)"),
                    "LOWER(LTRIM(RTRIM([Email])))",
                    true);

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Phone")
                        .HasMaxLength(50), "nvarchar(50)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("PrivateEmail")
                        .HasMaxLength(100), "nvarchar(100)");

                // PublishEmail, PublishMobile and PublishPhone are independent of whether the
                // matching value is present.
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                    b.Property<bool>("PublishEmail"), "bit");

                RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                    b.Property<bool>("PublishMobile"), "bit");

                RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                    b.Property<bool>("PublishPhone"), "bit");

                // Identity key shared by all three person types.
                b.HasKey("Id");

                // Named explicitly and filtered to rows where Discriminator is Employee and Email
                // is neither NULL nor empty. It is not unique, so two employees with the same
                // normalized email are both accepted; it only speeds lookups by normalized email
                // among employees.
                RelationalIndexBuilderExtensions.HasFilter(
                    RelationalIndexBuilderExtensions.HasDatabaseName(
                        b.HasIndex("NormalizedEmail"),
                        "IX_People_NormalizedEmail_Employee"),
                    "[Discriminator] = N'Employee' AND [Email] IS NOT NULL AND [Email] <> N''");

                // All person subtypes map to People.
                RelationalEntityTypeBuilderExtensions.ToTable(b, "People");

                // Rows saved as plain Person get "Person" in Discriminator.
                b.HasDiscriminator().HasValue("Person");
                // CertifiedPerson and Employee, declared further down with HasBaseType, add their
                // columns to People.
                RelationalEntityTypeBuilderExtensions.UseTphMappingStrategy(b);
            });

            // Join between person approvals and scopes.
            modelBuilder.Entity("CertAdmin.Scheme.Model.PersonApprovalScope", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("PersonApprovalId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ScopeId"), "int");

                // The composite key (PersonApprovalId, ScopeId) forbids assigning a scope to one
                // approval twice, and it serves lookups by approval.
                b.HasKey("PersonApprovalId", "ScopeId");
                // ScopeId is second in the key, so it gets its own index for lookups by scope and
                // for the cascade from Scopes.
                b.HasIndex("ScopeId");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "PersonApprovalScopes");
            });

            // Pictures belonging to a person.
            modelBuilder.Entity("CertAdmin.Scheme.Model.PersonPicture", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("PersonId"), "int");

                // Picture bytes are required and stored in the row. PictureFormat is required,
                // unbounded text.
                RelationalPropertyBuilderExtensions.HasColumnType<byte[]>(
                    b.Property<byte[]>("Picture")
                        .IsRequired(), "varbinary(max)");

                // The model stores PictureFormat as given and checks only that it is not null.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("PictureFormat")
                        .IsRequired(), "nvarchar(max)");

                b.HasKey("Id");
                // PersonId is indexed but not unique, so one person may have several pictures.
                b.HasIndex("PersonId");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "PersonPictures");
            });

            // Each ProdocMatrix row has a required standard and status and is linked to product
            // groups and documents.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProdocMatrix", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("EnName")
                        .IsRequired(), "nvarchar(max)");

                // MadeBy, Name and Number are required; EnName is required and unbounded.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("MadeBy")
                        .IsRequired()
                        .HasMaxLength(250), "nvarchar(250)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250), "nvarchar(250)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Number")
                        .IsRequired()
                        .HasMaxLength(50), "nvarchar(50)");

                // PublishedDate is non-nullable with no default, so it must be set on every row.
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(
                    b.Property<DateTime>("PublishedDate"), "datetime2");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("StandardId"), "int");

                // StandardId and StatusId are required and set to cascade, so deleting a standard
                // or status removes the matrix rows that use it.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("StatusId"), "int");

                // Identity key, with one index per foreign key.
                b.HasKey("Id");
                b.HasIndex("StandardId");
                b.HasIndex("StatusId");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "ProdocMatrixes");
            });

            // Join between matrices and product groups.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProdocMatrixProductGroup", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ProdocMatrixId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ProductGroupId"), "int");

                // The composite key forbids linking a pair twice. ProductGroupId, second in the
                // key, gets its own index.
                b.HasKey("ProdocMatrixId", "ProductGroupId");
                b.HasIndex("ProductGroupId");
                RelationalEntityTypeBuilderExtensions.ToTable(
                    b, "ProdocMatrixProductGroups");
            });

            // Standard lookup for ProdocMatrix rows, with a required Name of up to 150 characters.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProdocMatrixStandard", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150), "nvarchar(150)");

                b.HasKey("Id");
                RelationalEntityTypeBuilderExtensions.ToTable(
                    b, "ProdocMatrixStandards");
            });

            // Status lookup for ProdocMatrix rows, with required Name and EnName of up to 150
            // characters each.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProdocMatrixStatus", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("EnName")
                        .IsRequired()
                        .HasMaxLength(150), "nvarchar(150)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150), "nvarchar(150)");

                b.HasKey("Id");
                RelationalEntityTypeBuilderExtensions.ToTable(
                    b, "ProdocMatrixStatuses");
            });

            // Products listed under a product approval.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Product", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("EnName"), "nvarchar(max)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250), "nvarchar(250)");

                // ProductApprovalId is required and cascades, so deleting a product approval
                // removes its products and, through FollowUp.ProductId, their follow-ups.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ProductApprovalId"), "int");

                b.HasKey("Id");
                // The ProductApprovalId index serves that cascade and the ProductApproval.Products
                // collection.
                b.HasIndex("ProductApprovalId");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "Products");
            });

            // Join between product approvals and CprGroups.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalCprGroup", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ProductApprovalId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("CprGroupId"), "int");

                // The composite key (ProductApprovalId, CprGroupId) forbids a duplicate link and
                // serves lookups by approval. CprGroupId gets its own index.
                b.HasKey("ProductApprovalId", "CprGroupId");
                b.HasIndex("CprGroupId");
                RelationalEntityTypeBuilderExtensions.ToTable(
                    b, "ProductApprovalCprGroups");
            });

            // Join between product approvals and Gtins. The same composite-key and
            // second-column-index pattern applies.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalGtin", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ProductApprovalId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("GtinId"), "int");

                b.HasKey("ProductApprovalId", "GtinId");
                b.HasIndex("GtinId");
                RelationalEntityTypeBuilderExtensions.ToTable(
                    b, "ProductApprovalGtins");
            });

            // Join between product approvals and Nobbs, with the key (ProductApprovalId, NobbId)
            // and an index on NobbId.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalNobb", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ProductApprovalId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("NobbId"), "int");

                b.HasKey("ProductApprovalId", "NobbId");
                b.HasIndex("NobbId");
                RelationalEntityTypeBuilderExtensions.ToTable(
                    b, "ProductApprovalNobbs");
            });

            // Join between product approvals and Nrfs, with the key (ProductApprovalId, NrfId) and
            // an index on NrfId.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalNrf", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ProductApprovalId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("NrfId"), "int");

                b.HasKey("ProductApprovalId", "NrfId");
                b.HasIndex("NrfId");
                RelationalEntityTypeBuilderExtensions.ToTable(
                    b, "ProductApprovalNrfs");
            });

            // Join between product approvals and product groups, with the key (ProductApprovalId,
            // ProductGroupId).
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalProductGroup", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ProductApprovalId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ProductGroupId"), "int");

                b.HasKey("ProductApprovalId", "ProductGroupId");
                b.HasIndex("ProductGroupId");
                RelationalEntityTypeBuilderExtensions.ToTable(
                    b, "ProductApprovalProductGroups");
            });

            // Join between product approvals and product standards, with the key
            // (ProductApprovalId, ProductStandardId).
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalProductStandard", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ProductApprovalId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ProductStandardId"), "int");

                b.HasKey("ProductApprovalId", "ProductStandardId");
                b.HasIndex("ProductStandardId");
                RelationalEntityTypeBuilderExtensions.ToTable(
                    b, "ProductApprovalProductStandards");
            });

            // Join between products and companies. From the product side the companies are reached
            // through the Manufacturers collection.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductCompany", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ProductId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("CompanyId"), "int");

                // The key starts with ProductId, so only CompanyId needs a separate index.
                b.HasKey("ProductId", "CompanyId");
                b.HasIndex("CompanyId");
                RelationalEntityTypeBuilderExtensions.ToTable(
                    b, "ProductCompanies");
            });

            // Product groups forming a tree through ParentId.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductGroup", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("EnName")
                        .HasMaxLength(150), "nvarchar(150)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150), "nvarchar(150)");

                // ParentId is a nullable self-reference with no cascade. A group that still has
                // children cannot be deleted until their ParentId is cleared.
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("ParentId"), "int");

                b.HasKey("Id");
                b.HasIndex("ParentId");
                // Passes a null schema, which leaves ProductGroups in the default schema.
                RelationalEntityTypeBuilderExtensions.ToTable(b, "ProductGroups", (string)null);
            });

            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductStandard", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100), "nvarchar(100)");

                b.HasKey("Id");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "ProductStandards");
            });

            // Projects with a required Number, an optional Name and an optional ProjectManager.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Project", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Comment"), "nvarchar(max)");

                // ControlFee is a nullable int on the project. Separate ControlFee rows with
                // ValidToDate live in HistoricalControlFees.
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("ControlFee"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .HasMaxLength(250), "nvarchar(250)");

                // Number is required and capped at 50 characters, with no unique index.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Number")
                        .IsRequired()
                        .HasMaxLength(50), "nvarchar(50)");

                // ProjectManagerId points to an Employee row and is optional.
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("ProjectManagerId"), "int");

                b.HasKey("Id");
                b.HasIndex("ProjectManagerId");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "Projects");
            });

            // Per-approval checklist made of sections and tasks.
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklist", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // ApprovalId is required. The unique index below allows at most one checklist per
                // approval.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ApprovalId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("CreatedBy")
                        .HasMaxLength(100), "nvarchar(100)");

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(
                    b.Property<DateTime>("CreatedDate"), "datetime2");

                // InternalNote is optional and capped at 2000 characters.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("InternalNote")
                        .HasMaxLength(2000), "nvarchar(2000)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Title")
                        .IsRequired()
                        .HasMaxLength(250), "nvarchar(250)");

                b.HasKey("Id");
                // The unique index on ApprovalId is what makes the Approval-to-RevisionChecklist
                // relationship one-to-one in the database. A second checklist for the same
                // approval fails on insert.
                b.HasIndex("ApprovalId").IsUnique();
                RelationalEntityTypeBuilderExtensions.ToTable(b, "RevisionChecklists");
            });

            // Numbered sections of a revision checklist.
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistSection", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Description")
                        .HasMaxLength(1000), "nvarchar(1000)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("ExternalDescription")
                        .HasMaxLength(1000), "nvarchar(1000)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("ExternalTitle")
                        .HasMaxLength(250), "nvarchar(250)");

                // IsInternal is a non-nullable bit with no default, next to optional ExternalTitle
                // and ExternalDescription texts.
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                    b.Property<bool>("IsInternal"), "bit");

                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("RevisionChecklistId"), "int");

                // SectionNumber is a plain int. The index below is not unique, so two sections in
                // one checklist may share a number.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("SectionNumber"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Title")
                        .IsRequired()
                        .HasMaxLength(250), "nvarchar(250)");

                b.HasKey("Id");
                // (RevisionChecklistId, SectionNumber) serves reading one checklist's sections in
                // number order, as well as the cascade from RevisionChecklists.
                b.HasIndex("RevisionChecklistId", "SectionNumber");
                RelationalEntityTypeBuilderExtensions.ToTable(
                    b, "RevisionChecklistSections");
            });

            // Tasks within a checklist section, with ownership, approval flags and notes.
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistTask", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("AssignedTo")
                        .HasMaxLength(200), "nvarchar(200)");

                // CompletedAt, DueDate and OwnerDate are optional dates.
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                    b.Property<DateTime?>("CompletedAt"), "datetime2");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("CustomerNote")
                        .HasMaxLength(1000), "nvarchar(1000)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(500), "nvarchar(500)");

                // DueDate is nullable, so a task without a deadline is stored as NULL.
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                    b.Property<DateTime?>("DueDate"), "datetime2");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("ExternalDescription")
                        .HasMaxLength(500), "nvarchar(500)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("InternalNote")
                        .HasMaxLength(1000), "nvarchar(1000)");

                RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                    b.Property<bool>("IsInternal"), "bit");

                // Order is a plain int with no uniqueness per section; the index below only sorts
                // by it.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Order"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Owner")
                        .HasMaxLength(200), "nvarchar(200)");

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                    b.Property<DateTime?>("OwnerDate"), "datetime2");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("OwnerEmail")
                        .HasMaxLength(200), "nvarchar(200)");

                // ProjectLeaderApproved and QualityAssurerApproved are two independent
                // non-nullable bits, both required on every row.
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                    b.Property<bool>("ProjectLeaderApproved"), "bit");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("ProjectLeaderNote")
                        .HasMaxLength(1000), "nvarchar(1000)");

                // The model sets no default for QualityAssurerApproved, so EF writes whatever the
                // entity holds.
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                    b.Property<bool>("QualityAssurerApproved"), "bit");

                // SectionId is required and cascades from RevisionChecklistSections.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("SectionId"), "int");

                b.HasKey("Id");
                // (SectionId, Order) serves reading one section's tasks in order, as well as the
                // cascade.
                b.HasIndex("SectionId", "Order");
                RelationalEntityTypeBuilderExtensions.ToTable(
                    b, "RevisionChecklistTasks");
            });

            // Template from which checklists can be built, with its own sections and tasks.
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistTemplate", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // ApprovalTypeId has no relationship declared in this model, so the database
                // stores it as a plain int without a foreign key check.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ApprovalTypeId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Description")
                        .HasMaxLength(1000), "nvarchar(1000)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("ExternalDescription")
                        .HasMaxLength(1000), "nvarchar(1000)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("ExternalTitle")
                        .HasMaxLength(250), "nvarchar(250)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250), "nvarchar(250)");

                b.HasKey("Id");
                RelationalEntityTypeBuilderExtensions.ToTable(
                    b, "RevisionChecklistTemplates");

                // HasData seeds one template row with a fixed Id of 1. EF inserts seeded rows with
                // explicit key values, so the identity column skips past them. If this seed is
                // later edited or removed in the model, the next migration emits the matching
                // UPDATE or DELETE.
                b.HasData(
                    new
                    {
                        Id = 1,
                        ApprovalTypeId = 1,
                        Description = "Standard mal for 5-års revisjon av teknisk godkjenning",
                        ExternalDescription = "Standard mal for 5-års revisjon av teknisk godkjenning",
                        ExternalTitle = "Standard 5-års revisjon",
                        Name = "Standard 5-års revisjon"
                    });
            });

            // Numbered sections of a template. Unlike RevisionChecklistSections, this table has no
            // Description or IsInternal column.
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistTemplateSection", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("ExternalDescription")
                        .HasMaxLength(1000), "nvarchar(1000)");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("ExternalTitle")
                        .HasMaxLength(250), "nvarchar(250)");

                // RevisionChecklistTemplateId is required and cascades, so deleting a template
                // removes its sections and, through them, their tasks.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("RevisionChecklistTemplateId"), "int");

                // SectionNumber is a plain int with no uniqueness per template.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("SectionNumber"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Title")
                        .IsRequired()
                        .HasMaxLength(250), "nvarchar(250)");

                b.HasKey("Id");
                // (RevisionChecklistTemplateId, SectionNumber) serves reading a template's
                // sections in order.
                b.HasIndex("RevisionChecklistTemplateId", "SectionNumber");
                RelationalEntityTypeBuilderExtensions.ToTable(
                    b, "RevisionChecklistTemplateSections");

                // Seeds nine Norwegian-text sections for template 1. Ids 1 to 9 equal their
                // SectionNumber, and each Title equals its ExternalTitle. On a table holding only
                // these rows, the next identity value SQL Server assigns is 10.
                b.HasData(
                    new
                    {
                        Id = 1,
                        ExternalDescription = "Innledende planlegging og koordinering av 5-års revisjon.",
                        ExternalTitle = "Oppstart",
                        RevisionChecklistTemplateId = 1,
                        SectionNumber = 1,
                        Title = "Oppstart"
                    },
                    new
                    {
                        Id = 2,
                        ExternalDescription = "Vurdering av miljøpåvirkning og oppdatering av miljødokumentasjon.",
                        ExternalTitle = "Miljøvurdering",
                        RevisionChecklistTemplateId = 1,
                        SectionNumber = 2,
                        Title = "Miljøvurdering"
                    },
                    new
                    {
                        Id = 3,
                        ExternalDescription = "Vurdering av brannsikkerhet og oppdatering av brannsikkerhetsdokumentasjon.",
                        ExternalTitle = "Brannvurdering",
                        RevisionChecklistTemplateId = 1,
                        SectionNumber = 3,
                        Title = "Brannvurdering"
                    },
                    new
                    {
                        Id = 4,
                        ExternalDescription = "Oppdatering av alle figurer i godkjenningsdokumentene.",
                        ExternalTitle = "Oppdatering av figurer",
                        RevisionChecklistTemplateId = 1,
                        SectionNumber = 4,
                        Title = "Oppdatering av figurer"
                    },
                    new
                    {
                        Id = 5,
                        ExternalDescription = "Vurdering av om grunnlaget for godkjenning fortsatt er gyldig.",
                        ExternalTitle = "Grunnlaget for godkjenning",
                        RevisionChecklistTemplateId = 1,
                        SectionNumber = 5,
                        Title = "Grunnlaget for godkjenning"
                    },
                    new
                    {
                        Id = 6,
                        ExternalDescription = "Gjennomgang av resultater fra overvåkende kontroll og vurdering av justeringer.",
                        ExternalTitle = "Overvåkende kontroll",
                        RevisionChecklistTemplateId = 1,
                        SectionNumber = 6,
                        Title = "Overvåkende kontroll"
                    },
                    new
                    {
                        Id = 7,
                        ExternalDescription = "Verifisering av CE-merking og tilhørende dokumentasjon.",
                        ExternalTitle = "CE-merking",
                        RevisionChecklistTemplateId = 1,
                        SectionNumber = 7,
                        Title = "CE-merking"
                    },
                    new
                    {
                        Id = 8,
                        ExternalDescription = "Revisjon og oppdatering av hoveddokument, vedlegg og tilhørende dokumentasjon.",
                        ExternalTitle = "Revisjon av godkjenningsdokumenter",
                        RevisionChecklistTemplateId = 1,
                        SectionNumber = 8,
                        Title = "Revisjon av godkjenningsdokumenter"
                    },
                    new
                    {
                        Id = 9,
                        ExternalDescription = "Sluttkontroll, godkjenning og utstedelse av revidert godkjenning.",
                        ExternalTitle = "Sluttkontroll og utstedelse",
                        RevisionChecklistTemplateId = 1,
                        SectionNumber = 9,
                        Title = "Sluttkontroll og utstedelse"
                    });
            });

            // Tasks within a template section.
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistTemplateTask", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // AssignedTo is free text up to 200 characters, not a reference to People.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("AssignedTo")
                        .HasMaxLength(200), "nvarchar(200)");

                // Description is required and capped at 500 characters.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(500), "nvarchar(500)");

                // ExternalDescription is optional. None of the seed rows below sets it, so all 29
                // seeded tasks hold NULL there.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("ExternalDescription")
                        .HasMaxLength(500), "nvarchar(500)");

                // Order restarts within each section and is not unique.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Order"), "int");

                // These two flags are required bits, so every seed row gives both explicitly.
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                    b.Property<bool>("ProjectLeaderApproved"), "bit");

                RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                    b.Property<bool>("QualityAssurerApproved"), "bit");

                // RevisionChecklistTemplateSectionId is required and cascades from template
                // sections.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("RevisionChecklistTemplateSectionId"), "int");

                b.HasKey("Id");
                // (RevisionChecklistTemplateSectionId, Order) serves reading a section's tasks in
                // order.
                b.HasIndex("RevisionChecklistTemplateSectionId", "Order");
                RelationalEntityTypeBuilderExtensions.ToTable(
                    b, "RevisionChecklistTemplateTasks");

                // Seeds 29 tasks, with Ids 1 to 29 spread over sections 1 to 9 as 6, 3, 3, 1, 1,
                // 2, 1, 9 and 3 tasks (6+3+3+1+1+2+1+9+3 = 29). Order restarts at 1 in each
                // section. Only task 28 has ProjectLeaderApproved true and only task 29 has
                // QualityAssurerApproved true. On a table holding only these rows, the next
                // identity value is 30.
                b.HasData(
                    new
                    {
                        Id = 1,
                        AssignedTo = "Innehaver",
                        Description = "Skjema for 5-års revisjon",
                        Order = 1,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 1
                    },
                    new
                    {
                        Id = 2,
                        AssignedTo = "IXVINEX",
                        Description = "Informer fagkoordinator og bestem kvalitetssikrer",
                        Order = 2,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 1
                    },
                    new
                    {
                        Id = 3,
                        AssignedTo = "IXVINEX",
                        Description = "Send ut informasjon til innehaver",
                        Order = 3,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 1
                    },
                    new
                    {
                        Id = 4,
                        AssignedTo = "IXVINEX",
                        Description = "Motta svar fra innehaver",
                        Order = 4,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 1
                    },
                    new
                    {
                        Id = 5,
                        AssignedTo = "IXVINEX",
                        Description = "Vurder behov for oppdatering",
                        Order = 5,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 1
                    },
                    new
                    {
                        Id = 6,
                        AssignedTo = "IXVINEX",
                        Description = "Planlegg revisjonsarbeid",
                        Order = 6,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 1
                    },
                    new
                    {
                        Id = 7,
                        AssignedTo = "IXVINEX",
                        Description = "Gjennomfør miljøvurdering (environment.review@certs.example)",
                        Order = 1,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 2
                    },
                    new
                    {
                        Id = 8,
                        AssignedTo = "IXVINEX",
                        Description = "Vurder miljøpåvirkning",
                        Order = 2,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 2
                    },
                    new
                    {
                        Id = 9,
                        AssignedTo = "IXVINEX",
                        Description = "Oppdater miljødokumentasjon",
                        Order = 3,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 2
                    },
                    new
                    {
                        Id = 10,
                        AssignedTo = "IXVINEX",
                        Description = "Gjennomfør brannvurdering (fire.reviewer@certs.example)",
                        Order = 1,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 3
                    },
                    new
                    {
                        Id = 11,
                        AssignedTo = "IXVINEX",
                        Description = "Vurder brannsikkerhet",
                        Order = 2,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 3
                    },
                    new
                    {
                        Id = 12,
                        AssignedTo = "IXVINEX",
                        Description = "Oppdater brannsikkerhetsdokumentasjon",
                        Order = 3,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 3
                    },
                    new
                    {
                        Id = 13,
                        AssignedTo = "IXVINEX",
                        Description = "Oppdater alle figurer i godkjenningsdokumenter",
                        Order = 1,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 4
                    },
                    new
                    {
                        Id = 14,
                        AssignedTo = "IXVINEX",
                        Description = "Vurder om grunnlaget for godkjenning fortsatt er gyldig",
                        Order = 1,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 5
                    },
                    new
                    {
                        Id = 15,
                        AssignedTo = "IXVINEX",
                        Description = "Gjennomgå resultater fra overvåkende kontroll",
                        Order = 1,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 6
                    },
                    new
                    {
                        Id = 16,
                        AssignedTo = "IXVINEX",
                        Description = "Vurder behov for justeringer",
                        Order = 2,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 6
                    },
                    new
                    {
                        Id = 17,
                        AssignedTo = "IXVINEX",
                        Description = "Verifiser CE-merking og dokumentasjon",
                        Order = 1,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 7
                    },
                    new
                    {
                        Id = 18,
                        AssignedTo = "IXVINEX",
                        Description = "Revidere hoveddokument",
                        Order = 1,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 8
                    },
                    new
                    {
                        Id = 19,
                        AssignedTo = "IXVINEX",
                        Description = "Revidere vedlegg",
                        Order = 2,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 8
                    },
                    new
                    {
                        Id = 20,
                        AssignedTo = "IXVINEX",
                        Description = "Oppdatere produktliste",
                        Order = 3,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 8
                    },
                    new
                    {
                        Id = 21,
                        AssignedTo = "IXVINEX",
                        Description = "Kontrollere referanser",
                        Order = 4,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 8
                    },
                    new
                    {
                        Id = 22,
                        AssignedTo = "IXVINEX",
                        Description = "Oppdatere standardreferanser",
                        Order = 5,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 8
                    },
                    new
                    {
                        Id = 23,
                        AssignedTo = "IXVINEX",
                        Description = "Revidere tekniske spesifikasjoner",
                        Order = 6,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 8
                    },
                    new
                    {
                        Id = 24,
                        AssignedTo = "IXVINEX",
                        Description = "Oppdatere testrapporter",
                        Order = 7,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 8
                    },
                    new
                    {
                        Id = 25,
                        AssignedTo = "IXVINEX",
                        Description = "Kontrollere språk og formatering",
                        Order = 8,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 8
                    },
                    new
                    {
                        Id = 26,
                        AssignedTo = "IXVINEX",
                        Description = "Finalisere dokumentasjon",
                        Order = 9,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 8
                    },
                    new
                    {
                        Id = 27,
                        AssignedTo = "IXVINEX",
                        Description = "Gjennomføre sluttkontroll",
                        Order = 1,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 9
                    },
                    new
                    {
                        Id = 28,
                        AssignedTo = "Prosjektleder",
                        Description = "Godkjenne revisjon",
                        Order = 2,
                        ProjectLeaderApproved = true,
                        QualityAssurerApproved = false,
                        RevisionChecklistTemplateSectionId = 9
                    },
                    new
                    {
                        Id = 29,
                        AssignedTo = "IXVINEX",
                        Description = "Utstede revidert godkjenning",
                        Order = 3,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = true,
                        RevisionChecklistTemplateSectionId = 9
                    });
            });

            // Role lookup with a required Name of up to 100 characters, linked to employees
            // through EmployeeRoles.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Role", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100), "nvarchar(100)");

                b.HasKey("Id");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "Roles");
            });

            // Scopes within an approval discipline. The class name is plural while each row is one
            // scope.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Scopes", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                // ApprovalDisciplineId is required and cascades, so deleting a discipline removes
                // its scopes and their PersonApprovalScopes links.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ApprovalDisciplineId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Name")
                        .IsRequired(), "nvarchar(max)");

                b.HasKey("Id");
                // The ApprovalDisciplineId index serves that cascade and the
                // ApprovalDiscipline.Scopes collection.
                b.HasIndex("ApprovalDisciplineId");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "Scopes");
            });

            // Single table of search words with a required SingleWord of up to 500 characters.
            // SingleWord is not unique and not indexed.
            modelBuilder.Entity("CertAdmin.Scheme.Model.SearchWord", b =>
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd(), "int");

                SqlServerPropertyBuilderExtensions.UseIdentityColumn(
                    b.Property<int>("Id"), 1L, 1);

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("SingleWord")
                        .IsRequired()
                        .HasMaxLength(500), "nvarchar(500)");

                b.HasKey("Id");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "SearchWords");
            });

            // Person approvals are rows in Approvals with Discriminator "PersonApproval" and these
            // extra columns.
            modelBuilder.Entity("CertAdmin.Scheme.Model.PersonApproval", b =>
            {
                // HasBaseType places this type in the Approval hierarchy. It inherits Approval's
                // key, columns and relationships instead of getting a table of its own.
                b.HasBaseType("CertAdmin.Scheme.Model.Approval");

                // ApprovalDisciplineId, EmployerId, LevelId and StandardId are optional
                // references.
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("ApprovalDisciplineId"), "int");

                // CertifiedPersonId is a non-nullable int on the entity. Because ProductApproval
                // rows share the table, the column itself allows NULL, and the required rule holds
                // only for PersonApproval rows.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("CertifiedPersonId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("EmployerId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("LevelId"), "int");

                // MissingInvoiceInfo is a bool on the entity but a nullable column in Approvals,
                // since other approval types leave it empty.
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                    b.Property<bool>("MissingInvoiceInfo"), "bit");

                // MissingInvoiceInfoDate is independent of MissingInvoiceInfo in the model.
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                    b.Property<DateTime?>("MissingInvoiceInfoDate"), "datetime2");

                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("StandardId"), "int");

                // The foreign key indexes for the subtype columns live on the shared Approvals
                // table.
                b.HasIndex("ApprovalDisciplineId");
                b.HasIndex("CertifiedPersonId");
                b.HasIndex("EmployerId");
                b.HasIndex("LevelId");
                b.HasIndex("StandardId");

                // "PersonApproval" is the stored discriminator value. Queries on person approvals
                // filter Approvals rows to it.
                b.HasDiscriminator()
                    .HasValue("PersonApproval");
            });

            // Product approvals are rows in Approvals with Discriminator "ProductApproval" and
            // these extra columns.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApproval", b =>
            {
                // Inherits Approval's key, columns and relationships in the shared table.
                b.HasBaseType("CertAdmin.Scheme.Model.Approval");

                // ArchievedDate and the other dates of this subtype are nullable datetime2.
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                    b.Property<DateTime?>("ArchievedDate"), "datetime2");

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                    b.Property<DateTime?>("CertificateExpirationDate"), "datetime2");

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                    b.Property<DateTime?>("ConfirmationSendtDate"), "datetime2");

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                    b.Property<DateTime?>("ContractReceivedDate"), "datetime2");

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                    b.Property<DateTime?>("ContractSentDate"), "datetime2");

                // ControlFrequencyId and InspectionFrequencyId are non-nullable on the entity, so
                // every product approval must name two frequencies; in the shared table they are
                // nullable columns.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("ControlFrequencyId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("ControlProjectId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                    b.Property<bool>("EnvironmentalDeclaration"), "bit");

                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("HolderContactId"), "int");

                // Both frequency ids reference the same FollowUpFrequencies table.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("InspectionFrequencyId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("ProductStandardComment"), "nvarchar(max)");

                // EnvironmentalDeclaration and UnderRevision are bools on the entity but nullable
                // columns in the shared table.
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                    b.Property<bool>("UnderRevision"), "bit");

                // Indexes for the subtype's foreign keys, all on Approvals.
                b.HasIndex("ControlFrequencyId");
                b.HasIndex("ControlProjectId");
                b.HasIndex("HolderContactId");
                b.HasIndex("InspectionFrequencyId");

                // "ProductApproval" is the stored discriminator value.
                b.HasDiscriminator()
                    .HasValue("ProductApproval");
            });

            // Documents attached to a product approval, stored in Documents with Discriminator
            // "ApprovalDocument".
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalDocument", b =>
            {
                // Inherits Document's key, columns and the required language relationship.
                b.HasBaseType("CertAdmin.Scheme.Model.Document");

                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("ApprovalId"), "int");

                // This subtype's Publish is a nullable bool, so a document may have no publish
                // decision recorded.
                RelationalPropertyBuilderExtensions.HasColumnType<bool?>(
                    b.Property<bool?>("Publish"), "bit");

                // The ApprovalId index serves loading an approval's documents.
                b.HasIndex("ApprovalId");

                // "ApprovalDocument" is 16 characters, within the nvarchar(21) Discriminator
                // column.
                b.HasDiscriminator()
                    .HasValue("ApprovalDocument");
            });

            // Documents attached to a ProdocMatrix, stored in Documents with Discriminator
            // "ProdocMatrixDocument".
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProdocMatrixDocument", b =>
            {
                b.HasBaseType("CertAdmin.Scheme.Model.Document");

                // ProdocMatrixId is optional and has no cascade.
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("ProdocMatrixId"), "int");

                b.HasIndex("ProdocMatrixId");

                // At 20 characters, "ProdocMatrixDocument" is the longest discriminator value in
                // the Documents hierarchy.
                b.HasDiscriminator()
                    .HasValue("ProdocMatrixDocument");
            });

            // Certified persons are People rows with Discriminator "CertifiedPerson" and address
            // columns.
            modelBuilder.Entity("CertAdmin.Scheme.Model.CertifiedPerson", b =>
            {
                // Inherits Person's key, name and contact columns.
                b.HasBaseType("CertAdmin.Scheme.Model.Person");

                // Address, City and ZipCode are required on the entity but nullable in People,
                // since plain Person and Employee rows leave them empty.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("Address")
                        .IsRequired()
                        .HasMaxLength(250), "nvarchar(250)");

                RelationalPropertyBuilderExtensions.HasColumnType<DateTime?>(
                    b.Property<DateTime?>("BirthDate"), "datetime2");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("City")
                        .IsRequired()
                        .HasMaxLength(250), "nvarchar(250)");

                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("CountryId"), "int");

                // PublishCity is a bool on the entity but a nullable column in People.
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(
                    b.Property<bool>("PublishCity"), "bit");

                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("ZipCode")
                        .IsRequired()
                        .HasMaxLength(50), "nvarchar(50)");

                // This CountryId lives in People and is a different column from
                // Addresses.CountryId.
                b.HasIndex("CountryId");

                // "CertifiedPerson" is the stored discriminator value.
                b.HasDiscriminator()
                    .HasValue("CertifiedPerson");
            });

            // Employees are People rows with Discriminator "Employee". The filtered
            // NormalizedEmail index covers only these rows.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Employee", b =>
            {
                // Inherits Person's key and columns, including the computed NormalizedEmail.
                b.HasBaseType("CertAdmin.Scheme.Model.Person");

                // EmployeeNumber is a non-nullable int on the entity and a nullable column in
                // People. It is not unique.
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("EmployeeNumber"), "int");

                // FormerEmployee is a nullable bool, so an employee may have no value recorded for
                // it.
                RelationalPropertyBuilderExtensions.HasColumnType<bool?>(
                    b.Property<bool?>("FormerEmployee"), "bit");

                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("GroupId"), "int");

                RelationalPropertyBuilderExtensions.HasColumnType<int?>(
                    b.Property<int?>("HeadOfResearchId"), "int");

                // UserName is required on employees and unbounded, so it cannot be a key column in
                // an index.
                RelationalPropertyBuilderExtensions.HasColumnType<string>(
                    b.Property<string>("UserName")
                        .IsRequired(), "nvarchar(max)");

                // GroupId and HeadOfResearchId are indexed for lookups by group and for the
                // Subordinates collection.
                b.HasIndex("GroupId");
                b.HasIndex("HeadOfResearchId");

                // "Employee" must stay equal to the literal in the People index filter.
                b.HasDiscriminator()
                    .HasValue("Employee");
            });

            // Relationship pass: this and the following blocks reopen entities to declare their
            // foreign keys and delete behaviour.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Address", b =>
            {
                // Required and cascading: deleting an AddressType deletes every address of that
                // kind.
                b.HasOne("CertAdmin.Scheme.Model.AddressType", "AddressType")
                    .WithMany()
                    .HasForeignKey("AddressTypeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Required and cascading, with Company.Addresses as the inverse collection.
                // Deleting a company deletes its addresses.
                b.HasOne("CertAdmin.Scheme.Model.Company", "Company")
                    .WithMany("Addresses")
                    .HasForeignKey("CompanyId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Optional, with no OnDelete setting, so the database refuses to delete a country
                // that addresses still reference unless EF clears their CountryId first.
                b.HasOne("CertAdmin.Scheme.Model.Country", "Country")
                    .WithMany()
                    .HasForeignKey("CountryId");

                // These Navigation calls register the reference properties on Address that the
                // relationships above use.
                b.Navigation("AddressType");
                b.Navigation("Company");
                b.Navigation("Country");
            });

            // Foreign keys shared by every approval subtype.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Approval", b =>
            {
                // Optional link to ApprovalFees exposed as ApprovalFeeClass, with no collection on
                // the fee side.
                b.HasOne("CertAdmin.Scheme.Model.ApprovalFee", "ApprovalFeeClass")
                    .WithMany()
                    .HasForeignKey("ApprovalFeeId");

                // ApprovalOfficer can be any person type, and the inverse collection is
                // Person.ApprovalOfficerForApprovals.
                b.HasOne("CertAdmin.Scheme.Model.Person", "ApprovalOfficer")
                    .WithMany("ApprovalOfficerForApprovals")
                    .HasForeignKey("ApprovalOfficerId");

                // Required and cascading: deleting a status deletes every approval with that
                // status, and their own cascades follow.
                b.HasOne("CertAdmin.Scheme.Model.ApprovalStatus", "ApprovalStatus")
                    .WithMany()
                    .HasForeignKey("ApprovalStatusId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Required and cascading in the same way for approval types.
                b.HasOne("CertAdmin.Scheme.Model.ApprovalType", "ApprovalType")
                    .WithMany()
                    .HasForeignKey("ApprovalTypeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // HeadOfResearch must be an Employee row; optional, with no cascade.
                b.HasOne("CertAdmin.Scheme.Model.Employee", "HeadOfResearch")
                    .WithMany()
                    .HasForeignKey("HeadOfResearchId");

                // Holder is a company with Company.Approvals as the inverse. Deleting a company
                // that holds approvals is refused until HolderId is cleared.
                b.HasOne("CertAdmin.Scheme.Model.Company", "Holder")
                    .WithMany("Approvals")
                    .HasForeignKey("HolderId");

                // InitialProject links to Projects, with the inverse
                // Project.InitialProjectApprovals.
                b.HasOne("CertAdmin.Scheme.Model.Project", "InitialProject")
                    .WithMany("InitialProjectApprovals")
                    .HasForeignKey("InitialProjectId");

                // Issuer is a second optional company reference, with no inverse collection.
                b.HasOne("CertAdmin.Scheme.Model.Company", "Issuer")
                    .WithMany()
                    .HasForeignKey("IssuerId");

                // RevisionOfficer must be an Employee row; optional, with no cascade.
                b.HasOne("CertAdmin.Scheme.Model.Employee", "RevisionOfficer")
                    .WithMany()
                    .HasForeignKey("RevisionOfficerId");

                // Registers the nine reference navigations on Approval that the relationships
                // above name.
                b.Navigation("ApprovalFeeClass");
                b.Navigation("ApprovalOfficer");
                b.Navigation("ApprovalStatus");
                b.Navigation("ApprovalType");
                b.Navigation("HeadOfResearch");
                b.Navigation("Holder");
                b.Navigation("InitialProject");
                b.Navigation("Issuer");
                b.Navigation("RevisionOfficer");
            });

            // Two foreign keys from ApprovalCoverages to Approvals with different delete
            // behaviours.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalCoverage", b =>
            {
                // Covered side cascades: deleting an approval removes the coverage rows in which
                // it is the covered one. The inverse collection is CoveredBy.
                b.HasOne("CertAdmin.Scheme.Model.Approval", "CoveredCertificate")
                    .WithMany("CoveredBy")
                    .HasForeignKey("CoveredCertificateId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Covering side is NoAction. SQL Server refuses two cascading paths from Approvals
                // into this one table, so only one side can cascade. Deleting an approval that
                // still covers others is refused until those coverage rows are removed.
                b.HasOne("CertAdmin.Scheme.Model.Approval", "CoveringApproval")
                    .WithMany("CoveredCertificates")
                    .HasForeignKey("CoveringApprovalId")
                    .OnDelete(DeleteBehavior.NoAction)
                    .IsRequired();

                // Registers both reference navigations on ApprovalCoverage.
                b.Navigation("CoveredCertificate");
                b.Navigation("CoveringApproval");
            });

            // ApprovalDuplicates follows the same split as ApprovalCoverages.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalDuplicate", b =>
            {
                // Duplicate side cascades, and there is no inverse collection on Approval for it.
                b.HasOne("CertAdmin.Scheme.Model.Approval", "DuplicateCertificate")
                    .WithMany()
                    .HasForeignKey("DuplicateCertificateId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Main side is NoAction, with Approval.Duplicates as the inverse. Deleting a main
                // approval that still has duplicates recorded is refused until those rows are
                // removed.
                b.HasOne("CertAdmin.Scheme.Model.Approval", "MainCertificate")
                    .WithMany("Duplicates")
                    .HasForeignKey("MainCertificateId")
                    .OnDelete(DeleteBehavior.NoAction)
                    .IsRequired();

                b.Navigation("DuplicateCertificate");
                b.Navigation("MainCertificate");
            });

            // Fee classes hang off approval types.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalFee", b =>
            {
                // Required and cascading: deleting an approval type removes its fee rows.
                b.HasOne("CertAdmin.Scheme.Model.ApprovalType", "ApprovalType")
                    .WithMany()
                    .HasForeignKey("ApprovalTypeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("ApprovalType");
            });

            // Levels hang off approval standards.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalLevel", b =>
            {
                // Required and cascading: deleting a standard removes its levels.
                // PersonApproval.LevelId is optional without a cascade, so a person approval still
                // referencing a level blocks that delete.
                b.HasOne("CertAdmin.Scheme.Model.ApprovalStandard", "Standard")
                    .WithMany()
                    .HasForeignKey("StandardId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Standard");
            });

            // Snapshots hang off approvals.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalSnapshot", b =>
            {
                // Required and cascading, with no inverse collection on Approval.
                b.HasOne("CertAdmin.Scheme.Model.Approval", "Approval")
                    .WithMany()
                    .HasForeignKey("ApprovalId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Approval");
            });

            // Optional discipline reference with ApprovalDiscipline.ApprovalStandards as the
            // inverse.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalStandard", b =>
            {
                // With no OnDelete setting, a discipline that standards still reference cannot be
                // deleted until their ApprovalDisciplineId is cleared.
                b.HasOne("CertAdmin.Scheme.Model.ApprovalDiscipline", "ApprovalDiscipline")
                    .WithMany("ApprovalStandards")
                    .HasForeignKey("ApprovalDisciplineId");

                b.Navigation("ApprovalDiscipline");
            });

            // Company's self-reference.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Company", b =>
            {
                // Parent has no inverse collection, so a company's children are found only by
                // querying ParentId.
                b.HasOne("CertAdmin.Scheme.Model.Company", "Parent")
                    .WithMany()
                    .HasForeignKey("ParentId");

                b.Navigation("Parent");
            });

            // Both ends of the contact link cascade.
            modelBuilder.Entity("CertAdmin.Scheme.Model.CompanyPerson", b =>
            {
                // Deleting a company removes its contact links, which are reached through
                // Company.ContactPersons.
                b.HasOne("CertAdmin.Scheme.Model.Company", "Company")
                    .WithMany("ContactPersons")
                    .HasForeignKey("CompanyId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Deleting a person removes their contact links, which are reached through
                // Person.ContactForCompanies.
                b.HasOne("CertAdmin.Scheme.Model.Person", "Person")
                    .WithMany("ContactForCompanies")
                    .HasForeignKey("PersonId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Company");
                b.Navigation("Person");
            });

            // Language reference for every document subtype.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Document", b =>
            {
                // Required and cascading, so deleting a language deletes its documents.
                b.HasOne("CertAdmin.Scheme.Model.DocumentLanguage", "Language")
                    .WithMany()
                    .HasForeignKey("LanguageId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Language");
            });

            // Both ends of the employee-role join cascade.
            modelBuilder.Entity("CertAdmin.Scheme.Model.EmployeeRole", b =>
            {
                // Deleting an employee removes their role assignments, reached through
                // Employee.EmployeeRoles.
                b.HasOne("CertAdmin.Scheme.Model.Employee", "Employee")
                    .WithMany("EmployeeRoles")
                    .HasForeignKey("EmployeeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Deleting a role removes its assignments, reached through Role.RoleEmployees.
                b.HasOne("CertAdmin.Scheme.Model.Role", "Role")
                    .WithMany("RoleEmployees")
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Employee");
                b.Navigation("Role");
            });

            // Follow-up references.
            modelBuilder.Entity("CertAdmin.Scheme.Model.FollowUp", b =>
            {
                // Manufacturer is an optional company reference with no inverse collection.
                b.HasOne("CertAdmin.Scheme.Model.Company", "Manufacturer")
                    .WithMany()
                    .HasForeignKey("ManufacturerId");

                // Officer is an optional Employee reference with the inverse Employee.FollowUps.
                b.HasOne("CertAdmin.Scheme.Model.Employee", "Officer")
                    .WithMany("FollowUps")
                    .HasForeignKey("OfficerId");

                // Required and cascading from Products, so deleting a product deletes its
                // follow-ups.
                b.HasOne("CertAdmin.Scheme.Model.Product", "Product")
                    .WithMany("FollowUps")
                    .HasForeignKey("ProductId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Result is optional without a cascade, so a result still in use by follow-ups
                // cannot be deleted until their ResultId is cleared.
                b.HasOne("CertAdmin.Scheme.Model.FollowUpResult", "Result")
                    .WithMany()
                    .HasForeignKey("ResultId");

                // Type is required and cascading, with no inverse on this side;
                // FollowUpType.FollowUpResults belongs to the next relationship.
                b.HasOne("CertAdmin.Scheme.Model.FollowUpType", "Type")
                    .WithMany()
                    .HasForeignKey("TypeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Manufacturer");
                b.Navigation("Officer");
                b.Navigation("Product");
                b.Navigation("Result");
                b.Navigation("Type");
            });

            // Results hang off follow-up types.
            modelBuilder.Entity("CertAdmin.Scheme.Model.FollowUpResult", b =>
            {
                // Required and cascading, with FollowUpType.FollowUpResults as the inverse.
                b.HasOne("CertAdmin.Scheme.Model.FollowUpType", "Type")
                    .WithMany("FollowUpResults")
                    .HasForeignKey("TypeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Type");
            });

            // Template ownership.
            modelBuilder.Entity("CertAdmin.Scheme.Model.GridViewTemplate", b =>
            {
                // Required and cascading: deleting the owning employee deletes their templates,
                // and through the next block those templates' shares.
                b.HasOne("CertAdmin.Scheme.Model.Employee", "OwnerEmployee")
                    .WithMany()
                    .HasForeignKey("OwnerEmployeeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("OwnerEmployee");
            });

            // Share rows reference both an employee and a template.
            modelBuilder.Entity("CertAdmin.Scheme.Model.GridViewTemplateShare", b =>
            {
                // NoAction. Employees already reach this table by cascade through their owned
                // templates, and SQL Server refuses a second cascading path from People. Deleting
                // an employee who still has shares on other people's templates is refused until
                // those shares are removed.
                b.HasOne("CertAdmin.Scheme.Model.Employee", "Employee")
                    .WithMany()
                    .HasForeignKey("EmployeeId")
                    .OnDelete(DeleteBehavior.NoAction)
                    .IsRequired();

                // Required and cascading, with GridViewTemplate.Shares as the inverse: deleting a
                // template deletes its shares.
                b.HasOne("CertAdmin.Scheme.Model.GridViewTemplate", "GridViewTemplate")
                    .WithMany("Shares")
                    .HasForeignKey("GridViewTemplateId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Employee");
                b.Navigation("GridViewTemplate");
            });

            // Historical fees hang off projects.
            modelBuilder.Entity("CertAdmin.Scheme.Model.HistoricalControlFee", b =>
            {
                // Required and cascading, with Project.HistoricalControlFees as the inverse.
                b.HasOne("CertAdmin.Scheme.Model.Project", "Project")
                    .WithMany("HistoricalControlFees")
                    .HasForeignKey("ProjectId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Project");
            });

            // Both ends of the scope join cascade.
            modelBuilder.Entity("CertAdmin.Scheme.Model.PersonApprovalScope", b =>
            {
                // PersonApproval is the principal here, so only rows of that subtype can be
                // referenced, and deleting one removes its scope links.
                b.HasOne("CertAdmin.Scheme.Model.PersonApproval", "PersonApproval")
                    .WithMany("PersonApprovalScopes")
                    .HasForeignKey("PersonApprovalId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Deleting a scope removes its links, reached through Scopes.PersonApprovalScopes.
                b.HasOne("CertAdmin.Scheme.Model.Scopes", "Scope")
                    .WithMany("PersonApprovalScopes")
                    .HasForeignKey("ScopeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("PersonApproval");
                b.Navigation("Scope");
            });

            // Pictures hang off people.
            modelBuilder.Entity("CertAdmin.Scheme.Model.PersonPicture", b =>
            {
                // Required and cascading, with no inverse collection on Person.
                b.HasOne("CertAdmin.Scheme.Model.Person", "Person")
                    .WithMany()
                    .HasForeignKey("PersonId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Person");
            });

            // Matrix references.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProdocMatrix", b =>
            {
                // Required and cascading from ProdocMatrixStandards.
                b.HasOne("CertAdmin.Scheme.Model.ProdocMatrixStandard", "Standard")
                    .WithMany()
                    .HasForeignKey("StandardId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Required and cascading from ProdocMatrixStatuses.
                b.HasOne("CertAdmin.Scheme.Model.ProdocMatrixStatus", "Status")
                    .WithMany()
                    .HasForeignKey("StatusId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Standard");
                b.Navigation("Status");
            });

            // Both ends of the matrix-group join cascade.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProdocMatrixProductGroup", b =>
            {
                // Inverse collection ProdocMatrix.ProdocMatrixProductGroups.
                b.HasOne("CertAdmin.Scheme.Model.ProdocMatrix", "ProdocMatrix")
                    .WithMany("ProdocMatrixProductGroups")
                    .HasForeignKey("ProdocMatrixId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Inverse collection ProductGroup.ProdocMatrixProductGroups. Deleting a product
                // group removes these links.
                b.HasOne("CertAdmin.Scheme.Model.ProductGroup", "ProductGroup")
                    .WithMany("ProdocMatrixProductGroups")
                    .HasForeignKey("ProductGroupId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("ProdocMatrix");
                b.Navigation("ProductGroup");
            });

            // Products hang off product approvals.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Product", b =>
            {
                // The principal is ProductApproval, so a product can reference only rows of that
                // subtype.
                b.HasOne("CertAdmin.Scheme.Model.ProductApproval", "ProductApproval")
                    .WithMany("Products")
                    .HasForeignKey("ProductApprovalId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("ProductApproval");
            });

            // CprGroup join. Both ends cascade, and the CprGroup side has no inverse collection.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalCprGroup", b =>
            {
                // Deleting a CprGroup removes its links to product approvals.
                b.HasOne("CertAdmin.Scheme.Model.CprGroup", "CprGroup")
                    .WithMany()
                    .HasForeignKey("CprGroupId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Deleting a product approval removes its CprGroup links.
                b.HasOne("CertAdmin.Scheme.Model.ProductApproval", "ProductApproval")
                    .WithMany("ProductApprovalCprGroups")
                    .HasForeignKey("ProductApprovalId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("CprGroup");
                b.Navigation("ProductApproval");
            });

            // Gtin join. Both ends cascade, each with an inverse collection.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalGtin", b =>
            {
                // Deleting a Gtin row removes its approval links, but the approvals themselves
                // stay.
                b.HasOne("CertAdmin.Scheme.Model.Gtin", "Gtin")
                    .WithMany("ProductApprovalGtins")
                    .HasForeignKey("GtinId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.ProductApproval", "ProductApproval")
                    .WithMany("ProductApprovalGtins")
                    .HasForeignKey("ProductApprovalId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Gtin");
                b.Navigation("ProductApproval");
            });

            // Nobb join, built the same way as the Gtin join, with both ends cascading.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalNobb", b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.Nobb", "Nobb")
                    .WithMany("ProductApprovalNobbs")
                    .HasForeignKey("NobbId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.ProductApproval", "ProductApproval")
                    .WithMany("ProductApprovalNobbs")
                    .HasForeignKey("ProductApprovalId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Nobb");
                b.Navigation("ProductApproval");
            });

            // Nrf join, built the same way, with both ends cascading.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalNrf", b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.Nrf", "Nrf")
                    .WithMany("ProductApprovalNrfs")
                    .HasForeignKey("NrfId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.ProductApproval", "ProductApproval")
                    .WithMany("ProductApprovalNrfs")
                    .HasForeignKey("ProductApprovalId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Nrf");
                b.Navigation("ProductApproval");
            });

            // Product group join. Both ends cascade, with inverse collections on ProductApproval
            // and ProductGroup.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalProductGroup", b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.ProductApproval", "ProductApproval")
                    .WithMany("ProductApprovalProductGroups")
                    .HasForeignKey("ProductApprovalId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.ProductGroup", "ProductGroup")
                    .WithMany("ProductApprovalProductGroups")
                    .HasForeignKey("ProductGroupId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("ProductApproval");
                b.Navigation("ProductGroup");
            });

            // Product standard join. Both ends cascade, with inverse collections on both
            // principals.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalProductStandard", b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.ProductApproval", "ProductApproval")
                    .WithMany("ProductApprovalProductStandards")
                    .HasForeignKey("ProductApprovalId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.ProductStandard", "ProductStandard")
                    .WithMany("ProductApprovalProductStandards")
                    .HasForeignKey("ProductStandardId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("ProductApproval");
                b.Navigation("ProductStandard");
            });

            // Product-company join.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductCompany", b =>
            {
                // Deleting a company removes its product links, reached through Company.Products.
                b.HasOne("CertAdmin.Scheme.Model.Company", "Company")
                    .WithMany("Products")
                    .HasForeignKey("CompanyId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Deleting a product removes its company links, reached through
                // Product.Manufacturers.
                b.HasOne("CertAdmin.Scheme.Model.Product", "Product")
                    .WithMany("Manufacturers")
                    .HasForeignKey("ProductId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Company");
                b.Navigation("Product");
            });

            // ProductGroup self-reference.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductGroup", b =>
            {
                // Parent has no inverse collection and no cascade.
                b.HasOne("CertAdmin.Scheme.Model.ProductGroup", "Parent")
                    .WithMany()
                    .HasForeignKey("ParentId");

                b.Navigation("Parent");
            });

            // Project manager reference.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Project", b =>
            {
                // Optional Employee reference with the inverse Employee.ControlProjects.
                b.HasOne("CertAdmin.Scheme.Model.Employee", "ProjectManager")
                    .WithMany("ControlProjects")
                    .HasForeignKey("ProjectManagerId");

                b.Navigation("ProjectManager");
            });

            // One-to-one link from checklist to approval.
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklist", b =>
            {
                // WithOne plus the unique ApprovalId index make this one-to-one. NoAction means
                // deleting an approval that has a checklist is refused. Deleting the checklist
                // first also removes its sections and tasks by cascade.
                b.HasOne("CertAdmin.Scheme.Model.Approval", "Approval")
                    .WithOne("RevisionChecklist")
                    .HasForeignKey("CertAdmin.Scheme.Model.RevisionChecklist", "ApprovalId")
                    .OnDelete(DeleteBehavior.NoAction)
                    .IsRequired();

                b.Navigation("Approval");
            });

            // Sections hang off checklists.
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistSection", b =>
            {
                // Required and cascading, with RevisionChecklist.Sections as the inverse.
                b.HasOne("CertAdmin.Scheme.Model.RevisionChecklist", "RevisionChecklist")
                    .WithMany("Sections")
                    .HasForeignKey("RevisionChecklistId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("RevisionChecklist");
            });

            // Tasks hang off checklist sections.
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistTask", b =>
            {
                // Required and cascading, with RevisionChecklistSection.Tasks as the inverse.
                b.HasOne("CertAdmin.Scheme.Model.RevisionChecklistSection", "Section")
                    .WithMany("Tasks")
                    .HasForeignKey("SectionId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Section");
            });

            // Template sections hang off templates.
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistTemplateSection", b =>
            {
                // Required and cascading, so deleting a template removes its sections, including
                // the seeded ones.
                b.HasOne("CertAdmin.Scheme.Model.RevisionChecklistTemplate", "RevisionChecklistTemplate")
                    .WithMany("Sections")
                    .HasForeignKey("RevisionChecklistTemplateId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("RevisionChecklistTemplate");
            });

            // Template tasks hang off template sections.
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistTemplateTask", b =>
            {
                // Required and cascading, with RevisionChecklistTemplateSection.Tasks as the
                // inverse.
                b.HasOne("CertAdmin.Scheme.Model.RevisionChecklistTemplateSection", "RevisionChecklistTemplateSection")
                    .WithMany("Tasks")
                    .HasForeignKey("RevisionChecklistTemplateSectionId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("RevisionChecklistTemplateSection");
            });

            // Scopes hang off disciplines.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Scopes", b =>
            {
                // The navigation on Scopes is named ApprovalDisciplines even though it holds a
                // single discipline. Its inverse is ApprovalDiscipline.Scopes.
                b.HasOne("CertAdmin.Scheme.Model.ApprovalDiscipline", "ApprovalDisciplines")
                    .WithMany("Scopes")
                    .HasForeignKey("ApprovalDisciplineId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("ApprovalDisciplines");
            });

            // References added by the PersonApproval subtype.
            modelBuilder.Entity("CertAdmin.Scheme.Model.PersonApproval", b =>
            {
                // Optional discipline reference without a cascade or inverse collection.
                b.HasOne("CertAdmin.Scheme.Model.ApprovalDiscipline", "ApprovalDiscipline")
                    .WithMany()
                    .HasForeignKey("ApprovalDisciplineId");

                // Required and cascading from CertifiedPerson rows, so deleting a certified person
                // deletes their person approvals. That delete is refused if any of those approvals
                // still has a checklist or covers another approval.
                b.HasOne("CertAdmin.Scheme.Model.CertifiedPerson", "CertifiedPerson")
                    .WithMany()
                    .HasForeignKey("CertifiedPersonId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Employer is an optional company reference.
                b.HasOne("CertAdmin.Scheme.Model.Company", "Employer")
                    .WithMany()
                    .HasForeignKey("EmployerId");

                // Level is an optional reference to ApprovalLevels.
                b.HasOne("CertAdmin.Scheme.Model.ApprovalLevel", "Level")
                    .WithMany()
                    .HasForeignKey("LevelId");

                // Standard is an optional reference to ApprovalStandards.
                b.HasOne("CertAdmin.Scheme.Model.ApprovalStandard", "Standard")
                    .WithMany()
                    .HasForeignKey("StandardId");

                // Registers the subtype's five reference navigations.
                b.Navigation("ApprovalDiscipline");
                b.Navigation("CertifiedPerson");
                b.Navigation("Employer");
                b.Navigation("Level");
                b.Navigation("Standard");
            });

            // References added by the ProductApproval subtype.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApproval", b =>
            {
                // ControlFrequency is a required reference to FollowUpFrequencies.
                b.HasOne("CertAdmin.Scheme.Model.FollowUpFrequency", "ControlFrequency")
                    .WithMany()
                    .HasForeignKey("ControlFrequencyId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Optional ControlProject with the inverse Project.ControlProjectApprovals.
                b.HasOne("CertAdmin.Scheme.Model.Project", "ControlProject")
                    .WithMany("ControlProjectApprovals")
                    .HasForeignKey("ControlProjectId");

                // HolderContact can be any person type, with the inverse
                // Person.ContactForProductApprovals.
                b.HasOne("CertAdmin.Scheme.Model.Person", "HolderContact")
                    .WithMany("ContactForProductApprovals")
                    .HasForeignKey("HolderContactId");

                // InspectionFrequency is a second required reference to the same
                // FollowUpFrequencies table.
                b.HasOne("CertAdmin.Scheme.Model.FollowUpFrequency", "InspectionFrequency")
                    .WithMany()
                    .HasForeignKey("InspectionFrequencyId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("ControlFrequency");
                b.Navigation("ControlProject");
                b.Navigation("HolderContact");
                b.Navigation("InspectionFrequency");
            });

            // ApprovalDocument's approval reference.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalDocument", b =>
            {
                // The principal is ProductApproval, so these documents can reference only product
                // approval rows. ApprovalId is optional and has no inverse collection.
                b.HasOne("CertAdmin.Scheme.Model.ProductApproval", "Approval")
                    .WithMany()
                    .HasForeignKey("ApprovalId");

                b.Navigation("Approval");
            });

            // ProdocMatrixDocument's matrix reference.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProdocMatrixDocument", b =>
            {
                // Optional, with ProdocMatrix.Documents as the inverse.
                b.HasOne("CertAdmin.Scheme.Model.ProdocMatrix", "ProdocMatrix")
                    .WithMany("Documents")
                    .HasForeignKey("ProdocMatrixId");

                b.Navigation("ProdocMatrix");
            });

            // CertifiedPerson's country reference.
            modelBuilder.Entity("CertAdmin.Scheme.Model.CertifiedPerson", b =>
            {
                // Optional, with no inverse and no cascade.
                b.HasOne("CertAdmin.Scheme.Model.Country", "Country")
                    .WithMany()
                    .HasForeignKey("CountryId");

                b.Navigation("Country");
            });

            // Employee references.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Employee", b =>
            {
                // Optional group reference with no inverse collection.
                b.HasOne("CertAdmin.Scheme.Model.Group", "Group")
                    .WithMany()
                    .HasForeignKey("GroupId");

                // HeadOfResearch is an Employee self-reference within People, with
                // Employee.Subordinates as the inverse. It has no cascade.
                b.HasOne("CertAdmin.Scheme.Model.Employee", "HeadOfResearch")
                    .WithMany("Subordinates")
                    .HasForeignKey("HeadOfResearchId");

                b.Navigation("Group");
                b.Navigation("HeadOfResearch");
            });

            // Final pass: these blocks only register principal-side collection and reference
            // navigations. Each name must match a property on the entity class and the inverse
            // named in a relationship above.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Approval", b =>
            {
                b.Navigation("CoveredBy");
                b.Navigation("CoveredCertificates");
                b.Navigation("Duplicates");
                // RevisionChecklist is a single reference rather than a collection, matching the
                // WithOne relationship declared on RevisionChecklist.
                b.Navigation("RevisionChecklist")
                    .IsRequired();
            });

            // Inverse collections for ApprovalStandard.ApprovalDiscipline and
            // Scopes.ApprovalDisciplines.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalDiscipline", b =>
            {
                b.Navigation("ApprovalStandards");
                b.Navigation("Scopes");
            });

            // Company's four inverse collections: addresses, held approvals, contact links and
            // product links.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Company", b =>
            {
                b.Navigation("Addresses");
                b.Navigation("Approvals");
                b.Navigation("ContactPersons");
                b.Navigation("Products");
            });

            // Inverse of FollowUpResult.Type.
            modelBuilder.Entity("CertAdmin.Scheme.Model.FollowUpType", b =>
            {
                b.Navigation("FollowUpResults");
            });

            // Inverse of GridViewTemplateShare.GridViewTemplate.
            modelBuilder.Entity("CertAdmin.Scheme.Model.GridViewTemplate", b =>
            {
                b.Navigation("Shares");
            });

            // The Gtin, Nobb and Nrf blocks each register the inverse of their join table's
            // reference.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Gtin", b =>
            {
                b.Navigation("ProductApprovalGtins");
            });

            modelBuilder.Entity("CertAdmin.Scheme.Model.Nobb", b =>
            {
                b.Navigation("ProductApprovalNobbs");
            });

            modelBuilder.Entity("CertAdmin.Scheme.Model.Nrf", b =>
            {
                b.Navigation("ProductApprovalNrfs");
            });

            // Person's inverse collections: approvals as officer, company contact links and
            // product approvals as holder contact.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Person", b =>
            {
                b.Navigation("ApprovalOfficerForApprovals");
                b.Navigation("ContactForCompanies");
                b.Navigation("ContactForProductApprovals");
            });

            // Inverses for ProdocMatrixDocument.ProdocMatrix and the matrix-group join.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProdocMatrix", b =>
            {
                b.Navigation("Documents");
                b.Navigation("ProdocMatrixProductGroups");
            });

            // Inverses for FollowUp.Product and ProductCompany.Product.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Product", b =>
            {
                b.Navigation("FollowUps");
                b.Navigation("Manufacturers");
            });

            // ProductGroup is referenced by two join tables, so it has two inverse collections.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductGroup", b =>
            {
                b.Navigation("ProdocMatrixProductGroups");
                b.Navigation("ProductApprovalProductGroups");
            });

            // Inverse of ProductApprovalProductStandard.ProductStandard.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductStandard", b =>
            {
                b.Navigation("ProductApprovalProductStandards");
            });

            // Project's three inverses: control-project approvals, historical fees and
            // initial-project approvals.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Project", b =>
            {
                b.Navigation("ControlProjectApprovals");
                b.Navigation("HistoricalControlFees");
                b.Navigation("InitialProjectApprovals");
            });

            // Inverse of RevisionChecklistSection.RevisionChecklist.
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklist", b =>
            {
                b.Navigation("Sections");
            });

            // Inverse of RevisionChecklistTask.Section.
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistSection", b =>
            {
                b.Navigation("Tasks");
            });

            // Inverse of RevisionChecklistTemplateSection.RevisionChecklistTemplate.
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistTemplate", b =>
            {
                b.Navigation("Sections");
            });

            // Inverse of RevisionChecklistTemplateTask.RevisionChecklistTemplateSection.
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistTemplateSection", b =>
            {
                b.Navigation("Tasks");
            });

            // Inverse of EmployeeRole.Role.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Role", b =>
            {
                b.Navigation("RoleEmployees");
            });

            // Inverse of PersonApprovalScope.Scope.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Scopes", b =>
            {
                b.Navigation("PersonApprovalScopes");
            });

            // Inverse of PersonApprovalScope.PersonApproval, registered on the subtype rather than
            // on Approval.
            modelBuilder.Entity("CertAdmin.Scheme.Model.PersonApproval", b =>
            {
                b.Navigation("PersonApprovalScopes");
            });

            // ProductApproval's inverse collections: six join tables plus Products. Each one is
            // the target of a cascading foreign key declared above.
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApproval", b =>
            {
                b.Navigation("ProductApprovalCprGroups");
                b.Navigation("ProductApprovalGtins");
                b.Navigation("ProductApprovalNobbs");
                b.Navigation("ProductApprovalNrfs");
                b.Navigation("ProductApprovalProductGroups");
                b.Navigation("ProductApprovalProductStandards");
                b.Navigation("Products");
            });

            // Employee's inverse collections: projects it manages, role assignments, follow-ups as
            // officer, and subordinates through HeadOfResearch.
            modelBuilder.Entity("CertAdmin.Scheme.Model.Employee", b =>
            {
                b.Navigation("ControlProjects");
                b.Navigation("EmployeeRoles");
                b.Navigation("FollowUps");
                b.Navigation("Subordinates");
            });
        }
    }
}
