#pragma warning disable 219, 612
using System;
using CertAdmin.Scheme.Model;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace CertAdmin.Scheme.Migrations
{
    public partial class MoveMessagesToSection : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
 #pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "9.0.4")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder, 1L, 1);

            modelBuilder.Entity("CertAdmin.Scheme.Model.AdditionalEmailRecipient", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Email");
                property2 = property2.IsRequired(true);
                property2 = property2.HasMaxLength(100);
                property2 = property2.HasColumnType("nvarchar(100)");

                var property3 = b.Property<bool>("IsActive");
                property3 = property3.ValueGeneratedOnAdd();
                property3 = property3.HasColumnType("bit")
                    .HasDefaultValue(true);

                b.HasKey("Id");
                b.ToTable("AdditionalEmailRecipients", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Address", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Address1");
                property2 = property2.HasMaxLength(250);
                property2 = property2.HasColumnType("nvarchar(250)");

                var property3 = b.Property<string>("Address2");
                property3 = property3.HasMaxLength(250);
                property3 = property3.HasColumnType("nvarchar(250)");

                var property4 = b.Property<int>("AddressTypeId");
                property4 = property4.HasColumnType("int");

                var property5 = b.Property<string>("City");
                property5 = property5.HasMaxLength(250);
                property5 = property5.HasColumnType("nvarchar(250)");

                var property6 = b.Property<int>("CompanyId");
                property6 = property6.HasColumnType("int");

                var property7 = b.Property<int?>("CountryId");
                property7 = property7.HasColumnType("int");

                var property8 = b.Property<string>("ZipCode");
                property8 = property8.HasMaxLength(50);
                property8 = property8.HasColumnType("nvarchar(50)");

                b.HasKey("Id");

                b.HasIndex("AddressTypeId");

                b.HasIndex("CompanyId");

                b.HasIndex("CountryId");

                b.ToTable("Addresses", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.AddressType", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Name");
                property2 = property2.IsRequired(true);
                property2 = property2.HasMaxLength(50);
                property2 = property2.HasColumnType("nvarchar(50)");

                b.HasKey("Id");

                b.ToTable("AddressTypes", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Approval", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Accredited");
                property2 = property2.IsRequired(true);
                property2 = property2.HasColumnType("nvarchar(max)");

                var property3 = b.Property<DateTime?>("ApplicationDate");
                property3 = property3.HasColumnType("datetime2");

                var property4 = b.Property<int?>("ApprovalFee");
                property4 = property4.HasColumnType("int");

                var property5 = b.Property<int?>("ApprovalFeeId");
                property5 = property5.HasColumnType("int");

                var property6 = b.Property<int?>("ApprovalOfficerId");
                property6 = property6.HasColumnType("int");

                var property7 = b.Property<int>("ApprovalStatusId");
                property7 = property7.HasColumnType("int");

                var property8 = b.Property<int>("ApprovalTypeId");
                property8 = property8.HasColumnType("int");

                var property9 = b.Property<string>("Comment");
                property9 = property9.HasColumnType("nvarchar(max)");

                var property10 = b.Property<DateTime?>("CorrectedDate");
                property10 = property10.HasColumnType("datetime2");

                var property11 = b.Property<string>("Description");
                property11 = property11.HasColumnType("nvarchar(max)");

                var property12 = b.Property<string>("Discriminator");
                property12 = property12.IsRequired(true);
                property12 = property12.HasMaxLength(128);
                property12 = property12.HasColumnType("nvarchar(128)");

                var property13 = b.Property<string>("EnDescription");
                property13 = property13.HasColumnType("nvarchar(max)");

                var property14 = b.Property<string>("EnName");
                property14 = property14.HasColumnType("nvarchar(max)");

                var property15 = b.Property<string>("HeadOfResearchComment");
                property15 = property15.HasColumnType("nvarchar(max)");

                var property16 = b.Property<int?>("HeadOfResearchId");
                property16 = property16.HasColumnType("int");

                var property17 = b.Property<int?>("HolderId");
                property17 = property17.HasColumnType("int");

                var property18 = b.Property<int?>("InitialProjectId");
                property18 = property18.HasColumnType("int");

                var property19 = b.Property<DateTime?>("IssuedDate");
                property19 = property19.HasColumnType("datetime2");

                var property20 = b.Property<int?>("IssuerId");
                property20 = property20.HasColumnType("int");

                var property21 = b.Property<string>("Name");
                property21 = property21.IsRequired(true);
                property21 = property21.HasMaxLength(250);
                property21 = property21.HasColumnType("nvarchar(250)");

                var property22 = b.Property<string>("Number");
                property22 = property22.IsRequired(true);
                property22 = property22.HasMaxLength(25);
                property22 = property22.HasColumnType("nvarchar(25)");

                var property23 = b.Property<int?>("QualityAssurerId");
                property23 = property23.HasColumnType("int");

                var property24 = b.Property<DateTime?>("RenewalRecvDate");
                property24 = property24.HasColumnType("datetime2");

                var property25 = b.Property<DateTime?>("RenewalSentDate");
                property25 = property25.HasColumnType("datetime2");

                var property26 = b.Property<DateTime?>("RevisedDate");
                property26 = property26.HasColumnType("datetime2");

                var property27 = b.Property<int?>("RevisionOfficerId");
                property27 = property27.HasColumnType("int");

                var property28 = b.Property<DateTime?>("RevocedDate");
                property28 = property28.HasColumnType("datetime2");

                var property29 = b.Property<string>("StatusChangedBy");
                property29 = property29.HasMaxLength(50);
                property29 = property29.HasColumnType("nvarchar(50)");

                var property30 = b.Property<string>("StatusComment");
                property30 = property30.HasColumnType("nvarchar(max)");

                var property31 = b.Property<DateTime?>("StatusDate");
                property31 = property31.HasColumnType("datetime2");

                var property32 = b.Property<DateTime?>("ValidToDate");
                property32 = property32.HasColumnType("datetime2");

                b.HasKey("Id");

                b.HasIndex("ApprovalFeeId");

                b.HasIndex("ApprovalOfficerId");

                b.HasIndex("ApprovalStatusId");

                b.HasIndex("HeadOfResearchId");

                b.HasIndex("HolderId");

                b.HasIndex("Id");

                var index = b.HasIndex("Id");
                index = index.IncludeProperties(new[] { "Discriminator" });

                b.HasIndex("InitialProjectId");

                b.HasIndex("IssuerId");

                b.HasIndex("QualityAssurerId");

                b.HasIndex("RevisionOfficerId");

                var index2 = b.HasIndex("ApprovalTypeId", "Number");
                index2 = index2.IsUnique(true);
                index2.HasFilter("[ApprovalTypeId] = 3");

                b.ToTable("Approvals", (string)null);

                b.HasDiscriminator().HasValue("Approval");

                b.UseTphMappingStrategy();
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalCoverage", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Comment");
                property2 = property2.HasColumnType("nvarchar(max)");

                var property3 = b.Property<int>("CoveredCertificateId");
                property3 = property3.HasColumnType("int");

                var property4 = b.Property<int>("CoveringApprovalId");
                property4 = property4.HasColumnType("int");

                var property5 = b.Property<string>("CreatedBy");
                property5 = property5.IsRequired(true);
                property5 = property5.HasColumnType("nvarchar(max)");

                var property6 = b.Property<DateTime>("CreatedDate");
                property6 = property6.HasColumnType("datetime2");

                var property7 = b.Property<bool>("IsActive");
                property7 = property7.HasColumnType("bit");

                b.HasKey("Id");

                b.HasIndex("CoveredCertificateId");

                b.HasIndex("CoveringApprovalId");

                b.ToTable("ApprovalCoverages", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalDiscipline", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Description");
                property2 = property2.HasMaxLength(250);
                property2 = property2.HasColumnType("nvarchar(250)");

                var property3 = b.Property<string>("EnName");
                property3 = property3.HasMaxLength(150);
                property3 = property3.HasColumnType("nvarchar(150)");

                var property4 = b.Property<int?>("MaxApprovalNumber");
                property4 = property4.HasColumnType("int");

                var property5 = b.Property<int?>("MinApprovalNumber");
                property5 = property5.HasColumnType("int");

                var property6 = b.Property<string>("Name");
                property6 = property6.HasMaxLength(100);
                property6 = property6.HasColumnType("nvarchar(100)");

                b.HasKey("Id");

                b.ToTable("ApprovalDisciplines", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalDuplicate", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Comment");
                property2 = property2.HasColumnType("nvarchar(max)");

                var property3 = b.Property<string>("CreatedBy");
                property3 = property3.IsRequired(true);
                property3 = property3.HasColumnType("nvarchar(max)");

                var property4 = b.Property<DateTime>("CreatedDate");
                property4 = property4.HasColumnType("datetime2");

                var property5 = b.Property<int>("DuplicateCertificateId");
                property5 = property5.HasColumnType("int");

                var property6 = b.Property<int>("MainCertificateId");
                property6 = property6.HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("DuplicateCertificateId");

                b.HasIndex("MainCertificateId");

                b.ToTable("ApprovalDuplicates", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalFee", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<int>("ApprovalTypeId");
                property2 = property2.HasColumnType("int");

                var property3 = b.Property<string>("Description");
                property3 = property3.IsRequired(true);
                property3 = property3.HasMaxLength(255);
                property3 = property3.HasColumnType("nvarchar(255)");

                var property4 = b.Property<int>("Fee");
                property4 = property4.HasColumnType("int");

                var property5 = b.Property<int>("Interval");
                property5 = property5.HasColumnType("int");

                var property6 = b.Property<string>("PriceCode");
                property6 = property6.IsRequired(true);
                property6 = property6.HasMaxLength(50);
                property6 = property6.HasColumnType("nvarchar(50)");

                b.HasKey("Id");

                b.HasIndex("ApprovalTypeId");

                b.ToTable("ApprovalFees", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalLevel", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Level");
                property2 = property2.IsRequired(true);
                property2 = property2.HasMaxLength(10);
                property2 = property2.HasColumnType("nvarchar(10)");

                var property3 = b.Property<int>("StandardId");
                property3 = property3.HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("StandardId");

                b.ToTable("ApprovalLevels", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalSnapshot", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<int>("ApprovalId");
                property2 = property2.HasColumnType("int");

                var property3 = b.Property<int>("ApprovalStatusId");
                property3 = property3.HasColumnType("int");

                var property4 = b.Property<int>("ApprovalTypeId");
                property4 = property4.HasColumnType("int");

                var property5 = b.Property<DateTime>("CreatedDate");
                property5 = property5.HasColumnType("datetime2");

                var property6 = b.Property<DateTime?>("IssuedDate");
                property6 = property6.HasColumnType("datetime2");

                var property7 = b.Property<DateTime>("SnapshotDate");
                property7 = property7.HasColumnType("datetime2");

                b.HasKey("Id");

                b.HasIndex("ApprovalId");

                b.HasIndex("SnapshotDate");

                b.HasIndex("SnapshotDate", "ApprovalTypeId");

                b.ToTable("ApprovalSnapshots", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalSnapshotCount", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<int>("ApprovalTypeId");
                property2 = property2.HasColumnType("int");

                var property3 = b.Property<int>("Category");
                property3 = property3.HasColumnType("int");

                var property4 = b.Property<int>("Count");
                property4 = property4.HasColumnType("int");

                var property5 = b.Property<DateTime>("CreatedDate");
                property5 = property5.HasColumnType("datetime2");

                var property6 = b.Property<int?>("GroupId");
                property6 = property6.HasColumnType("int");

                var property7 = b.Property<string>("GroupName");
                property7 = property7.HasMaxLength(150);
                property7 = property7.HasColumnType("nvarchar(150)");

                var property8 = b.Property<DateTime>("SnapshotDate");
                property8 = property8.HasColumnType("datetime2");

                b.HasKey("Id");

                b.HasIndex("SnapshotDate");

                b.HasIndex("SnapshotDate", "Category", "ApprovalTypeId");

                b.HasIndex("SnapshotDate", "Category", "GroupId");

                var index = b.HasIndex("SnapshotDate", "Category", "ApprovalTypeId", "GroupId");
                index = index.IsUnique(true);
                index.HasFilter("[GroupId] IS NOT NULL");

                b.ToTable("ApprovalSnapshotCounts", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalStandard", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<int?>("ApprovalDisciplineId");
                property2 = property2.HasColumnType("int");

                var property3 = b.Property<string>("Description");
                property3 = property3.HasMaxLength(250);
                property3 = property3.HasColumnType("nvarchar(250)");

                var property4 = b.Property<string>("Name");
                property4 = property4.HasMaxLength(100);
                property4 = property4.HasColumnType("nvarchar(100)");

                b.HasKey("Id");

                b.HasIndex("ApprovalDisciplineId");

                b.ToTable("ApprovalStandards", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalStatus", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Name");
                property2 = property2.IsRequired(true);
                property2 = property2.HasMaxLength(50);
                property2 = property2.HasColumnType("nvarchar(50)");

                b.HasKey("Id");

                b.ToTable("ApprovalStatus", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalType", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.HasColumnType("int");

                var property2 = b.Property<string>("Code");
                property2 = property2.IsRequired(true);
                property2 = property2.HasMaxLength(10);
                property2 = property2.HasColumnType("nvarchar(10)");

                var property3 = b.Property<string>("Description");
                property3 = property3.IsRequired(true);
                property3 = property3.HasColumnType("nvarchar(max)");

                var property4 = b.Property<string>("DescriptionEnglish");
                property4 = property4.IsRequired(true);
                property4 = property4.HasColumnType("nvarchar(max)");

                var property5 = b.Property<string>("Name");
                property5 = property5.IsRequired(true);
                property5 = property5.HasMaxLength(50);
                property5 = property5.HasColumnType("nvarchar(50)");

                b.HasKey("Id");

                b.ToTable("ApprovalTypes", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.AuditEvent", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Action");
                property2 = property2.HasMaxLength(100);
                property2 = property2.HasColumnType("nvarchar(100)");

                var property3 = b.Property<string>("ChangedBy");
                property3 = property3.HasMaxLength(100);
                property3 = property3.HasColumnType("nvarchar(100)");

                var property4 = b.Property<DateTime>("CreatedDate");
                property4 = property4.HasColumnType("datetime2");

                var property5 = b.Property<string>("NewValues");
                property5 = property5.IsRequired(true);
                property5 = property5.HasColumnType("nvarchar(max)");

                var property6 = b.Property<string>("OldValues");
                property6 = property6.IsRequired(true);
                property6 = property6.HasColumnType("nvarchar(max)");

                var property7 = b.Property<string>("PrimaryKey");
                property7 = property7.IsRequired(true);
                property7 = property7.HasMaxLength(100);
                property7 = property7.HasColumnType("nvarchar(100)");

                var property8 = b.Property<string>("TableName");
                property8 = property8.IsRequired(true);
                property8 = property8.HasMaxLength(50);
                property8 = property8.HasColumnType("nvarchar(50)");

                b.HasKey("Id");

                b.HasIndex("CreatedDate");

                b.HasIndex("TableName", "CreatedDate");

                b.ToTable("AuditEvents", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Company", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Comment");
                property2 = property2.HasColumnType("nvarchar(max)");

                var property3 = b.Property<string>("CustomerNumber");
                property3 = property3.HasMaxLength(20);
                property3 = property3.HasColumnType("nvarchar(20)");

                var property4 = b.Property<string>("Email");
                property4 = property4.HasMaxLength(100);
                property4 = property4.HasColumnType("nvarchar(100)");

                var property5 = b.Property<bool>("Enterprise");
                property5 = property5.HasColumnType("bit");

                var property6 = b.Property<string>("Fax");
                property6 = property6.HasColumnType("nvarchar(max)");

                var property7 = b.Property<string>("HomePage");
                property7 = property7.HasMaxLength(100);
                property7 = property7.HasColumnType("nvarchar(100)");

                var property8 = b.Property<bool>("IsActive");
                property8 = property8.ValueGeneratedOnAdd();
                property8 = property8.HasColumnType("bit")
                    .HasDefaultValue(true);

                var property9 = b.Property<string>("Name");
                property9 = property9.IsRequired(true);
                property9 = property9.HasMaxLength(250);
                property9 = property9.HasColumnType("nvarchar(250)");

                var property10 = b.Property<string>("OrgNumber");
                property10 = property10.HasMaxLength(20);
                property10 = property10.HasColumnType("nvarchar(20)");

                var property11 = b.Property<int?>("ParentId");
                property11 = property11.HasColumnType("int");

                var property12 = b.Property<string>("Phone");
                property12 = property12.HasMaxLength(50);
                property12 = property12.HasColumnType("nvarchar(50)");

                b.HasKey("Id");

                b.HasIndex("ParentId");

                b.ToTable("Companies", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.CompanyPerson", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<int>("CompanyId");
                property2 = property2.HasColumnType("int");

                var property3 = b.Property<string>("Email");
                property3 = property3.IsRequired(true);
                property3 = property3.HasMaxLength(255);
                property3 = property3.HasColumnType("nvarchar(255)");

                var property4 = b.Property<int>("PersonId");
                property4 = property4.HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("PersonId");

                var index = b.HasIndex("CompanyId", "PersonId");
                index = index.IsUnique(true);

                b.ToTable("CompanyPeople", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Country", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Code");
                property2 = property2.HasColumnType("nvarchar(max)");

                var property3 = b.Property<string>("Name");
                property3 = property3.IsRequired(true);
                property3 = property3.HasMaxLength(250);
                property3 = property3.HasColumnType("nvarchar(250)");

                b.HasKey("Id");

                b.ToTable("Countries", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.CprGroup", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Name");
                property2 = property2.IsRequired(true);
                property2 = property2.HasColumnType("nvarchar(max)");

                b.HasKey("Id");

                b.ToTable("CprGroups", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Document", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Description");
                property2 = property2.HasMaxLength(250);
                property2 = property2.HasColumnType("nvarchar(250)");

                var property3 = b.Property<string>("Discriminator");
                property3 = property3.IsRequired(true);
                property3 = property3.HasMaxLength(21);
                property3 = property3.HasColumnType("nvarchar(21)");

                var property4 = b.Property<byte[]>("FileData");
                property4 = property4.HasColumnType("varbinary(max)");

                var property5 = b.Property<DateTime>("FileDate");
                property5 = property5.HasColumnType("datetime2");

                var property6 = b.Property<string>("FileName");
                property6 = property6.HasMaxLength(250);
                property6 = property6.HasColumnType("nvarchar(250)");

                var property7 = b.Property<string>("FileType");
                property7 = property7.HasMaxLength(50);
                property7 = property7.HasColumnType("nvarchar(50)");

                var property8 = b.Property<int>("LanguageId");
                property8 = property8.HasColumnType("int");

                var property9 = b.Property<string>("StorageKey");
                property9 = property9.HasMaxLength(500);
                property9 = property9.HasColumnType("nvarchar(500)");

                b.HasKey("Id");

                b.HasIndex("LanguageId");

                b.ToTable("Documents", (string)null);

                b.HasDiscriminator().HasValue("Document");

                b.UseTphMappingStrategy();
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.DocumentLanguage", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Code");
                property2 = property2.IsRequired(true);
                property2 = property2.HasMaxLength(10);
                property2 = property2.HasColumnType("nvarchar(10)");

                var property3 = b.Property<string>("Name");
                property3 = property3.IsRequired(true);
                property3 = property3.HasMaxLength(50);
                property3 = property3.HasColumnType("nvarchar(50)");

                var property4 = b.Property<bool>("Publish");
                property4 = property4.HasColumnType("bit");

                var property5 = b.Property<string>("Suffix");
                property5 = property5.IsRequired(true);
                property5 = property5.HasMaxLength(5);
                property5 = property5.HasColumnType("nvarchar(5)");

                b.HasKey("Id");

                b.ToTable("DocumentLanguages", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.EmployeeRole", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("EmployeeId");
                property = property.HasColumnType("int");

                var property2 = b.Property<int>("RoleId");
                property2 = property2.HasColumnType("int");

                b.HasKey("EmployeeId", "RoleId");

                b.HasIndex("RoleId");

                b.ToTable("EmployeeRoles", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.FollowUp", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Comment");
                property2 = property2.HasColumnType("nvarchar(max)");

                var property3 = b.Property<bool>("Done");
                property3 = property3.HasColumnType("bit");

                var property4 = b.Property<DateTime?>("DoneDate");
                property4 = property4.HasColumnType("datetime2");

                var property5 = b.Property<int?>("ManufacturerId");
                property5 = property5.HasColumnType("int");

                var property6 = b.Property<int?>("OfficerId");
                property6 = property6.HasColumnType("int");

                var property7 = b.Property<DateTime?>("PlannedDate");
                property7 = property7.HasColumnType("datetime2");

                var property8 = b.Property<int>("ProductId");
                property8 = property8.HasColumnType("int");

                var property9 = b.Property<DateTime?>("ReportDate");
                property9 = property9.HasColumnType("datetime2");

                var property10 = b.Property<int?>("ResultId");
                property10 = property10.HasColumnType("int");

                var property11 = b.Property<int>("TypeId");
                property11 = property11.HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("ManufacturerId");

                b.HasIndex("OfficerId");

                b.HasIndex("ProductId");

                b.HasIndex("ResultId");

                b.HasIndex("TypeId");

                b.ToTable("FollowUps", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.FollowUpFrequency", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.HasColumnType("int");

                var property2 = b.Property<int>("Frequency");
                property2 = property2.HasColumnType("int");

                var property3 = b.Property<int>("Interval");
                property3 = property3.HasColumnType("int");

                var property4 = b.Property<string>("Name");
                property4 = property4.IsRequired(true);
                property4 = property4.HasMaxLength(50);
                property4 = property4.HasColumnType("nvarchar(50)");

                b.HasKey("Id");

                b.ToTable("FollowUpFrequencies", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.FollowUpResult", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Name");
                property2 = property2.IsRequired(true);
                property2 = property2.HasMaxLength(100);
                property2 = property2.HasColumnType("nvarchar(100)");

                var property3 = b.Property<int>("TypeId");
                property3 = property3.HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("TypeId");

                b.ToTable("FollowUpResults", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.FollowUpType", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Code");
                property2 = property2.IsRequired(true);
                property2 = property2.HasMaxLength(10);
                property2 = property2.HasColumnType("nvarchar(10)");

                var property3 = b.Property<string>("Name");
                property3 = property3.IsRequired(true);
                property3 = property3.HasMaxLength(100);
                property3 = property3.HasColumnType("nvarchar(100)");

                b.HasKey("Id");

                b.ToTable("FollowUpTypes", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.GridViewTemplate", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<DateTime>("CreatedAt");
                property2 = property2.ValueGeneratedOnAdd();
                property2 = property2.HasColumnType("datetime2");
                property2.HasDefaultValueSql("SYSUTCDATETIME()");

                var property3 = b.Property<string>("Name");
                property3 = property3.IsRequired(true);
                property3 = property3.HasMaxLength(150);
                property3 = property3.HasColumnType("nvarchar(150)");

                var property4 = b.Property<int>("OwnerEmployeeId");
                property4 = property4.HasColumnType("int");

                var property5 = b.Property<string>("PayloadJson");
                property5 = property5.IsRequired(true);
                property5 = property5.HasColumnType("nvarchar(max)");

                var property6 = b.Property<string>("StorageKey");
                property6 = property6.IsRequired(true);
                property6 = property6.HasMaxLength(150);
                property6 = property6.HasColumnType("nvarchar(150)");

                var property7 = b.Property<DateTime>("UpdatedAt");
                property7 = property7.ValueGeneratedOnAdd();
                property7 = property7.HasColumnType("datetime2");
                property7.HasDefaultValueSql("SYSUTCDATETIME()");

                var property8 = b.Property<int>("Visibility");
                property8 = property8.ValueGeneratedOnAdd();
                property8 = property8.HasColumnType("int")
                    .HasDefaultValue(0);

                b.HasKey("Id");

                b.HasIndex("OwnerEmployeeId", "StorageKey");

                var index = b.HasIndex("OwnerEmployeeId", "StorageKey", "Name");
                index = index.IsUnique(true);

                b.ToTable("GridViewTemplates", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.GridViewTemplateShare", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<DateTime>("CreatedAt");
                property2 = property2.ValueGeneratedOnAdd();
                property2 = property2.HasColumnType("datetime2");
                property2.HasDefaultValueSql("SYSUTCDATETIME()");

                var property3 = b.Property<int>("EmployeeId");
                property3 = property3.HasColumnType("int");

                var property4 = b.Property<int>("GridViewTemplateId");
                property4 = property4.HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("EmployeeId");

                var index = b.HasIndex("GridViewTemplateId", "EmployeeId");
                index = index.IsUnique(true);

                b.ToTable("GridViewTemplateShares", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Group", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Name");
                property2 = property2.IsRequired(true);
                property2 = property2.HasColumnType("nvarchar(max)");

                b.HasKey("Id");

                b.ToTable("Groups", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Gtin", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Number");
                property2 = property2.IsRequired(true);
                property2 = property2.HasMaxLength(13);
                property2 = property2.HasColumnType("nvarchar(13)");

                b.HasKey("Id");

                var index = b.HasIndex("Number");
                index = index.IsUnique(true);

                b.ToTable("Gtins", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.HistoricalControlFee", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<int>("ControlFee");
                property2 = property2.HasColumnType("int");

                var property3 = b.Property<int>("ProjectId");
                property3 = property3.HasColumnType("int");

                var property4 = b.Property<DateTime>("ValidToDate");
                property4 = property4.HasColumnType("datetime2");

                b.HasKey("Id");

                b.HasIndex("ProjectId");

                b.ToTable("HistoricalControlFees", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ImportEntityMap", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("NewEntityName");
                property2 = property2.IsRequired(true);
                property2 = property2.HasMaxLength(250);
                property2 = property2.HasColumnType("nvarchar(250)");

                var property3 = b.Property<int>("NewPK");
                property3 = property3.HasColumnType("int");

                var property4 = b.Property<int>("SorurcePK");
                property4 = property4.HasColumnType("int");

                var property5 = b.Property<string>("SourceEntityName");
                property5 = property5.IsRequired(true);
                property5 = property5.HasMaxLength(250);
                property5 = property5.HasColumnType("nvarchar(250)");

                b.HasKey("Id");

                b.ToTable("ImportEntityMaps", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ImportError", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Message");
                property2 = property2.IsRequired(true);
                property2 = property2.HasMaxLength(255);
                property2 = property2.HasColumnType("nvarchar(255)");

                b.HasKey("Id");

                b.ToTable("ImportErrors", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Nobb", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Number");
                property2 = property2.IsRequired(true);
                property2 = property2.HasMaxLength(12);
                property2 = property2.HasColumnType("nvarchar(12)");

                b.HasKey("Id");

                var index = b.HasIndex("Number");
                index = index.IsUnique(true);

                b.ToTable("Nobbs", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Nrf", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Number");
                property2 = property2.IsRequired(true);
                property2 = property2.HasMaxLength(7);
                property2 = property2.HasColumnType("nvarchar(7)");

                b.HasKey("Id");

                var index = b.HasIndex("Number");
                index = index.IsUnique(true);

                b.ToTable("Nrfs", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Person", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Comment");
                property2 = property2.HasColumnType("nvarchar(max)");

                var property3 = b.Property<string>("Discriminator");
                property3 = property3.IsRequired(true);
                property3 = property3.HasMaxLength(128);
                property3 = property3.HasColumnType("nvarchar(128)");

                var property4 = b.Property<string>("Email");
                property4 = property4.HasMaxLength(100);
                property4 = property4.HasColumnType("nvarchar(100)");

                var property5 = b.Property<string>("Fax");
                property5 = property5.HasMaxLength(50);
                property5 = property5.HasColumnType("nvarchar(50)");

                var property6 = b.Property<string>("FirstName");
                property6 = property6.IsRequired(true);
                property6 = property6.HasMaxLength(250);
                property6 = property6.HasColumnType("nvarchar(250)");

                var property7 = b.Property<string>("LastName");
                property7 = property7.IsRequired(true);
                property7 = property7.HasMaxLength(250);
                property7 = property7.HasColumnType("nvarchar(250)");

                var property8 = b.Property<bool>("LogonAccess");
                property8 = property8.HasColumnType("bit");

                var property9 = b.Property<string>("Mobile");
                property9 = property9.HasMaxLength(50);
                property9 = property9.HasColumnType("nvarchar(50)");

                var property10 = b.Property<string>("NormalizedEmail");
                property10 = property10.ValueGeneratedOnAddOrUpdate();
                property10 = property10.HasMaxLength(100);
                property10 = property10.HasColumnType("nvarchar(100)");
                property10.HasComputedColumnSql("LOWER(LTRIM(RTRIM([Email])))", true);

                var property11 = b.Property<string>("Phone");
                property11 = property11.HasMaxLength(50);
                property11 = property11.HasColumnType("nvarchar(50)");

                var property12 = b.Property<string>("PrivateEmail");
                property12 = property12.HasMaxLength(100);
                property12 = property12.HasColumnType("nvarchar(100)");

                var property13 = b.Property<bool>("PublishEmail");
                property13 = property13.HasColumnType("bit");

                var property14 = b.Property<bool>("PublishMobile");
                property14 = property14.HasColumnType("bit");

                var property15 = b.Property<bool>("PublishPhone");
                property15 = property15.HasColumnType("bit");

                b.HasKey("Id");

                var index = b.HasIndex("NormalizedEmail");
                index = index.HasDatabaseName("IX_People_NormalizedEmail_Employee");
                index.HasFilter("[Discriminator] = N'Employee' AND [Email] IS NOT NULL AND [Email] <> N''");

                b.ToTable("People", (string)null);

                b.HasDiscriminator().HasValue("Person");

                b.UseTphMappingStrategy();
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.PersonApprovalScope", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("PersonApprovalId");
                property = property.HasColumnType("int");

                var property2 = b.Property<int>("ScopeId");
                property2 = property2.HasColumnType("int");

                b.HasKey("PersonApprovalId", "ScopeId");

                b.HasIndex("ScopeId");

                b.ToTable("PersonApprovalScopes", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.PersonPicture", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<int>("PersonId");
                property2 = property2.HasColumnType("int");

                var property3 = b.Property<byte[]>("Picture");
                property3 = property3.IsRequired(true);
                property3 = property3.HasColumnType("varbinary(max)");

                var property4 = b.Property<string>("PictureFormat");
                property4 = property4.IsRequired(true);
                property4 = property4.HasColumnType("nvarchar(max)");

                b.HasKey("Id");

                b.HasIndex("PersonId");

                b.ToTable("PersonPictures", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProdocMatrix", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("EnName");
                property2 = property2.IsRequired(true);
                property2 = property2.HasColumnType("nvarchar(max)");

                var property3 = b.Property<string>("MadeBy");
                property3 = property3.IsRequired(true);
                property3 = property3.HasMaxLength(250);
                property3 = property3.HasColumnType("nvarchar(250)");

                var property4 = b.Property<string>("Name");
                property4 = property4.IsRequired(true);
                property4 = property4.HasMaxLength(250);
                property4 = property4.HasColumnType("nvarchar(250)");

                var property5 = b.Property<string>("Number");
                property5 = property5.IsRequired(true);
                property5 = property5.HasMaxLength(50);
                property5 = property5.HasColumnType("nvarchar(50)");

                var property6 = b.Property<DateTime>("PublishedDate");
                property6 = property6.HasColumnType("datetime2");

                var property7 = b.Property<int>("StandardId");
                property7 = property7.HasColumnType("int");

                var property8 = b.Property<int>("StatusId");
                property8 = property8.HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("StandardId");

                b.HasIndex("StatusId");

                b.ToTable("ProdocMatrixes", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProdocMatrixProductGroup", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("ProdocMatrixId");
                property = property.HasColumnType("int");

                var property2 = b.Property<int>("ProductGroupId");
                property2 = property2.HasColumnType("int");

                b.HasKey("ProdocMatrixId", "ProductGroupId");

                b.HasIndex("ProductGroupId");

                b.ToTable("ProdocMatrixProductGroups", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProdocMatrixStandard", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Name");
                property2 = property2.IsRequired(true);
                property2 = property2.HasMaxLength(150);
                property2 = property2.HasColumnType("nvarchar(150)");

                b.HasKey("Id");

                b.ToTable("ProdocMatrixStandards", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProdocMatrixStatus", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("EnName");
                property2 = property2.IsRequired(true);
                property2 = property2.HasMaxLength(150);
                property2 = property2.HasColumnType("nvarchar(150)");

                var property3 = b.Property<string>("Name");
                property3 = property3.IsRequired(true);
                property3 = property3.HasMaxLength(150);
                property3 = property3.HasColumnType("nvarchar(150)");

                b.HasKey("Id");

                b.ToTable("ProdocMatrixStatuses", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Product", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("EnName");
                property2 = property2.HasColumnType("nvarchar(max)");

                var property3 = b.Property<string>("Name");
                property3 = property3.IsRequired(true);
                property3 = property3.HasMaxLength(250);
                property3 = property3.HasColumnType("nvarchar(250)");

                var property4 = b.Property<int>("ProductApprovalId");
                property4 = property4.HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("ProductApprovalId");

                b.ToTable("Products", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalCprGroup", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("ProductApprovalId");
                property = property.HasColumnType("int");

                var property2 = b.Property<int>("CprGroupId");
                property2 = property2.HasColumnType("int");

                b.HasKey("ProductApprovalId", "CprGroupId");

                b.HasIndex("CprGroupId");

                b.ToTable("ProductApprovalCprGroups", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalGtin", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("ProductApprovalId");
                property = property.HasColumnType("int");

                var property2 = b.Property<int>("GtinId");
                property2 = property2.HasColumnType("int");

                b.HasKey("ProductApprovalId", "GtinId");

                b.HasIndex("GtinId");

                b.ToTable("ProductApprovalGtins", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalNobb", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("ProductApprovalId");
                property = property.HasColumnType("int");

                var property2 = b.Property<int>("NobbId");
                property2 = property2.HasColumnType("int");

                b.HasKey("ProductApprovalId", "NobbId");

                b.HasIndex("NobbId");

                b.ToTable("ProductApprovalNobbs", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalNrf", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("ProductApprovalId");
                property = property.HasColumnType("int");

                var property2 = b.Property<int>("NrfId");
                property2 = property2.HasColumnType("int");

                b.HasKey("ProductApprovalId", "NrfId");

                b.HasIndex("NrfId");

                b.ToTable("ProductApprovalNrfs", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalProductGroup", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("ProductApprovalId");
                property = property.HasColumnType("int");

                var property2 = b.Property<int>("ProductGroupId");
                property2 = property2.HasColumnType("int");

                b.HasKey("ProductApprovalId", "ProductGroupId");

                b.HasIndex("ProductGroupId");

                b.ToTable("ProductApprovalProductGroups", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalProductStandard", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("ProductApprovalId");
                property = property.HasColumnType("int");

                var property2 = b.Property<int>("ProductStandardId");
                property2 = property2.HasColumnType("int");

                b.HasKey("ProductApprovalId", "ProductStandardId");

                b.HasIndex("ProductStandardId");

                b.ToTable("ProductApprovalProductStandards", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalRevisionPortfolioMessage", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("AuthorEmail");
                property2 = property2.HasMaxLength(200);
                property2 = property2.HasColumnType("nvarchar(200)");

                var property3 = b.Property<int?>("AuthorEmployeeId");
                property3 = property3.HasColumnType("int");

                var property4 = b.Property<string>("AuthorName");
                property4 = property4.IsRequired(true);
                property4 = property4.HasMaxLength(200);
                property4 = property4.HasColumnType("nvarchar(200)");

                var property5 = b.Property<DateTime>("CreatedAt");
                property5 = property5.HasColumnType("datetime2");

                var property6 = b.Property<int>("ProductApprovalId");
                property6 = property6.HasColumnType("int");

                var property7 = b.Property<string>("Text");
                property7 = property7.IsRequired(true);
                property7 = property7.HasMaxLength(2000);
                property7 = property7.HasColumnType("nvarchar(2000)");

                b.HasKey("Id");

                b.HasIndex("AuthorEmployeeId");

                b.HasIndex("ProductApprovalId", "CreatedAt");

                b.ToTable("ProductApprovalRevisionPortfolioMessages", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalValidToExtension", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<DateTime>("ExtendedAt");
                property2 = property2.HasColumnType("datetime2");

                var property3 = b.Property<int?>("ExtendedByEmployeeId");
                property3 = property3.HasColumnType("int");

                var property4 = b.Property<DateTime>("NewValidToDate");
                property4 = property4.HasColumnType("datetime2");

                var property5 = b.Property<DateTime>("OriginalValidToDate");
                property5 = property5.HasColumnType("datetime2");

                var property6 = b.Property<DateTime>("PreviousValidToDate");
                property6 = property6.HasColumnType("datetime2");

                var property7 = b.Property<int>("ProductApprovalId");
                property7 = property7.HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("ExtendedByEmployeeId");

                b.HasIndex("ProductApprovalId", "ExtendedAt");

                b.ToTable("ProductApprovalValidToExtensions", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductCompany", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("ProductId");
                property = property.HasColumnType("int");

                var property2 = b.Property<int>("CompanyId");
                property2 = property2.HasColumnType("int");

                b.HasKey("ProductId", "CompanyId");

                b.HasIndex("CompanyId");

                b.ToTable("ProductCompanies", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductGroup", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("EnName");
                property2 = property2.HasMaxLength(150);
                property2 = property2.HasColumnType("nvarchar(150)");

                var property3 = b.Property<string>("Name");
                property3 = property3.IsRequired(true);
                property3 = property3.HasMaxLength(150);
                property3 = property3.HasColumnType("nvarchar(150)");

                var property4 = b.Property<int?>("ParentId");
                property4 = property4.HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("ParentId");

                b.ToTable("ProductGroups", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductStandard", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Name");
                property2 = property2.IsRequired(true);
                property2 = property2.HasMaxLength(100);
                property2 = property2.HasColumnType("nvarchar(100)");

                b.HasKey("Id");

                b.ToTable("ProductStandards", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Project", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Comment");
                property2 = property2.HasColumnType("nvarchar(max)");

                var property3 = b.Property<int?>("ControlFee");
                property3 = property3.HasColumnType("int");

                var property4 = b.Property<string>("Name");
                property4 = property4.HasMaxLength(250);
                property4 = property4.HasColumnType("nvarchar(250)");

                var property5 = b.Property<string>("Number");
                property5 = property5.IsRequired(true);
                property5 = property5.HasMaxLength(50);
                property5 = property5.HasColumnType("nvarchar(50)");

                var property6 = b.Property<int?>("ProjectManagerId");
                property6 = property6.HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("ProjectManagerId");

                b.ToTable("Projects", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklist", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<int>("ApprovalId");
                property2 = property2.HasColumnType("int");

                var property3 = b.Property<DateTime?>("CompletedAt");
                property3 = property3.HasColumnType("datetime2");

                var property4 = b.Property<string>("CompletedBy");
                property4 = property4.HasMaxLength(200);
                property4 = property4.HasColumnType("nvarchar(200)");

                var property5 = b.Property<string>("CreatedBy");
                property5 = property5.HasMaxLength(100);
                property5 = property5.HasColumnType("nvarchar(100)");

                var property6 = b.Property<DateTime>("CreatedDate");
                property6 = property6.HasColumnType("datetime2");

                var property7 = b.Property<string>("InternalNote");
                property7 = property7.HasMaxLength(2000);
                property7 = property7.HasColumnType("nvarchar(2000)");

                var property8 = b.Property<bool>("IsActive");
                property8 = property8.HasColumnType("bit");

                var property9 = b.Property<string>("Title");
                property9 = property9.IsRequired(true);
                property9 = property9.HasMaxLength(250);
                property9 = property9.HasColumnType("nvarchar(250)");

                b.HasKey("Id");

                var index = b.HasIndex("ApprovalId");
                index = index.IsUnique(true);
                index.HasFilter("[IsActive] = 1");

                b.ToTable("RevisionChecklists", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistSection", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Description");
                property2 = property2.HasMaxLength(1000);
                property2 = property2.HasColumnType("nvarchar(1000)");

                var property3 = b.Property<string>("ExternalDescription");
                property3 = property3.HasMaxLength(1000);
                property3 = property3.HasColumnType("nvarchar(1000)");

                var property4 = b.Property<string>("ExternalTitle");
                property4 = property4.HasMaxLength(250);
                property4 = property4.HasColumnType("nvarchar(250)");

                var property5 = b.Property<bool>("IsInternal");
                property5 = property5.HasColumnType("bit");

                var property6 = b.Property<bool>("IsLocked");
                property6 = property6.HasColumnType("bit");

                var property7 = b.Property<int>("RevisionChecklistId");
                property7 = property7.HasColumnType("int");

                var property8 = b.Property<int>("SectionNumber");
                property8 = property8.HasColumnType("int");

                var property9 = b.Property<string>("Title");
                property9 = property9.IsRequired(true);
                property9 = property9.HasMaxLength(250);
                property9 = property9.HasColumnType("nvarchar(250)");

                b.HasKey("Id");

                b.HasIndex("RevisionChecklistId", "SectionNumber");

                b.ToTable("RevisionChecklistSections", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistTask", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("AssignedTo");
                property2 = property2.IsRequired(true);
                property2 = property2.HasMaxLength(200);
                property2 = property2.HasColumnType("nvarchar(200)");

                var property3 = b.Property<DateTime?>("CompletedAt");
                property3 = property3.HasColumnType("datetime2");

                var property4 = b.Property<string>("CustomerNote");
                property4 = property4.HasMaxLength(1000);
                property4 = property4.HasColumnType("nvarchar(1000)");

                var property5 = b.Property<string>("Description");
                property5 = property5.IsRequired(true);
                property5 = property5.HasMaxLength(500);
                property5 = property5.HasColumnType("nvarchar(500)");

                var property6 = b.Property<DateTime?>("DueDate");
                property6 = property6.HasColumnType("datetime2");

                var property7 = b.Property<string>("ExternalDescription");
                property7 = property7.HasMaxLength(500);
                property7 = property7.HasColumnType("nvarchar(500)");

                var property8 = b.Property<string>("InternalNote");
                property8 = property8.HasMaxLength(1000);
                property8 = property8.HasColumnType("nvarchar(1000)");

                var property9 = b.Property<bool>("IsActive");
                property9 = property9.HasColumnType("bit");

                var property10 = b.Property<bool>("IsInternal");
                property10 = property10.HasColumnType("bit");

                var property11 = b.Property<bool>("IsLocked");
                property11 = property11.HasColumnType("bit");

                var property12 = b.Property<bool>("IsNotRelevant");
                property12 = property12.HasColumnType("bit");

                var property13 = b.Property<int>("Order");
                property13 = property13.HasColumnType("int");

                var property14 = b.Property<string>("Owner");
                property14 = property14.IsRequired(true);
                property14 = property14.HasMaxLength(200);
                property14 = property14.HasColumnType("nvarchar(200)");

                var property15 = b.Property<DateTime?>("OwnerDate");
                property15 = property15.HasColumnType("datetime2");

                var property16 = b.Property<string>("OwnerEmail");
                property16 = property16.IsRequired(true);
                property16 = property16.HasMaxLength(200);
                property16 = property16.HasColumnType("nvarchar(200)");

                var property17 = b.Property<bool>("ProjectLeaderApproved");
                property17 = property17.HasColumnType("bit");

                var property18 = b.Property<string>("ProjectLeaderNote");
                property18 = property18.HasMaxLength(1000);
                property18 = property18.HasColumnType("nvarchar(1000)");

                var property19 = b.Property<bool>("QualityAssurerApproved");
                property19 = property19.HasColumnType("bit");

                var property20 = b.Property<bool>("RequiresDocument");
                property20 = property20.HasColumnType("bit");

                var property21 = b.Property<bool>("RequiresProjectLeaderApproval");
                property21 = property21.HasColumnType("bit");

                var property22 = b.Property<bool>("RequiresQualityAssurerApproval");
                property22 = property22.HasColumnType("bit");

                var property23 = b.Property<int>("SectionId");
                property23 = property23.HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("SectionId", "Order");

                b.ToTable("RevisionChecklistTasks", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistTaskMessage", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("AuthorEmail");
                property2 = property2.IsRequired(true);
                property2 = property2.HasMaxLength(200);
                property2 = property2.HasColumnType("nvarchar(200)");

                var property3 = b.Property<DateTime>("CreatedAt");
                property3 = property3.HasColumnType("datetime2");

                var property4 = b.Property<string>("ExternalComment");
                property4 = property4.IsRequired(true);
                property4 = property4.HasMaxLength(2000);
                property4 = property4.HasColumnType("nvarchar(2000)");

                var property5 = b.Property<string>("FileName");
                property5 = property5.HasMaxLength(250);
                property5 = property5.HasColumnType("nvarchar(250)");

                var property6 = b.Property<string>("FileType");
                property6 = property6.HasMaxLength(50);
                property6 = property6.HasColumnType("nvarchar(50)");

                var property7 = b.Property<bool>("IsInternal");
                property7 = property7.HasColumnType("bit");

                var property8 = b.Property<int>("RevisionChecklistSectionId");
                property8 = property8.HasColumnType("int");

                var property9 = b.Property<int?>("RevisionChecklistTaskId");
                property9 = property9.HasColumnType("int");

                var property10 = b.Property<string>("StorageKey");
                property10 = property10.HasMaxLength(500);
                property10 = property10.HasColumnType("nvarchar(500)");

                b.HasKey("Id");

                b.HasIndex("RevisionChecklistSectionId");

                b.HasIndex("RevisionChecklistTaskId");

                b.ToTable("RevisionChecklistTaskMessages", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistTemplate", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<int>("ApprovalTypeId");
                property2 = property2.HasColumnType("int");

                var property3 = b.Property<string>("Description");
                property3 = property3.HasMaxLength(1000);
                property3 = property3.HasColumnType("nvarchar(1000)");

                var property4 = b.Property<string>("ExternalDescription");
                property4 = property4.HasMaxLength(1000);
                property4 = property4.HasColumnType("nvarchar(1000)");

                var property5 = b.Property<string>("ExternalTitle");
                property5 = property5.HasMaxLength(250);
                property5 = property5.HasColumnType("nvarchar(250)");

                var property6 = b.Property<string>("Name");
                property6 = property6.IsRequired(true);
                property6 = property6.HasMaxLength(250);
                property6 = property6.HasColumnType("nvarchar(250)");

                b.HasKey("Id");

                b.ToTable("RevisionChecklistTemplates", (string)null);

                b.HasData(new
                    {
                        Id = 1,
                        ApprovalTypeId = 1,
                        Description = "Standard mal for 5-års revisjon av teknisk godkjenning",
                        ExternalDescription = "Standard mal for 5-års revisjon av teknisk godkjenning",
                        ExternalTitle = "Standard 5-års revisjon",
                        Name = "Standard 5-års revisjon"
                    });
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistTemplateSection", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("ExternalDescription");
                property2 = property2.HasMaxLength(1000);
                property2 = property2.HasColumnType("nvarchar(1000)");

                var property3 = b.Property<string>("ExternalTitle");
                property3 = property3.HasMaxLength(250);
                property3 = property3.HasColumnType("nvarchar(250)");

                var property4 = b.Property<bool>("IsLocked");
                property4 = property4.HasColumnType("bit");

                var property5 = b.Property<int>("RevisionChecklistTemplateId");
                property5 = property5.HasColumnType("int");

                var property6 = b.Property<int>("SectionNumber");
                property6 = property6.HasColumnType("int");

                var property7 = b.Property<string>("Title");
                property7 = property7.IsRequired(true);
                property7 = property7.HasMaxLength(250);
                property7 = property7.HasColumnType("nvarchar(250)");

                b.HasKey("Id");

                b.HasIndex("RevisionChecklistTemplateId", "SectionNumber");

                b.ToTable("RevisionChecklistTemplateSections", (string)null);

                b.HasData(new
                    {
                        Id = 1,
                        ExternalDescription = "Innledende planlegging og koordinering av 5-års revisjon.",
                        ExternalTitle = "Oppstart",
                        IsLocked = false,
                        RevisionChecklistTemplateId = 1,
                        SectionNumber = 1,
                        Title = "Oppstart"
                    },
                    new
                    {
                        Id = 2,
                        ExternalDescription = "Vurdering av miljøpåvirkning og oppdatering av miljødokumentasjon.",
                        ExternalTitle = "Miljøvurdering",
                        IsLocked = false,
                        RevisionChecklistTemplateId = 1,
                        SectionNumber = 2,
                        Title = "Miljøvurdering"
                    },
                    new
                    {
                        Id = 3,
                        ExternalDescription = "Vurdering av brannsikkerhet og oppdatering av brannsikkerhetsdokumentasjon.",
                        ExternalTitle = "Brannvurdering",
                        IsLocked = false,
                        RevisionChecklistTemplateId = 1,
                        SectionNumber = 3,
                        Title = "Brannvurdering"
                    },
                    new
                    {
                        Id = 4,
                        ExternalDescription = "Oppdatering av alle figurer i godkjenningsdokumentene.",
                        ExternalTitle = "Oppdatering av figurer",
                        IsLocked = false,
                        RevisionChecklistTemplateId = 1,
                        SectionNumber = 4,
                        Title = "Oppdatering av figurer"
                    },
                    new
                    {
                        Id = 5,
                        ExternalDescription = "Vurdering av om grunnlaget for godkjenning fortsatt er gyldig.",
                        ExternalTitle = "Grunnlaget for godkjenning",
                        IsLocked = false,
                        RevisionChecklistTemplateId = 1,
                        SectionNumber = 5,
                        Title = "Grunnlaget for godkjenning"
                    },
                    new
                    {
                        Id = 6,
                        ExternalDescription = "Gjennomgang av resultater fra overvåkende kontroll og vurdering av justeringer.",
                        ExternalTitle = "Overvåkende kontroll",
                        IsLocked = false,
                        RevisionChecklistTemplateId = 1,
                        SectionNumber = 6,
                        Title = "Overvåkende kontroll"
                    },
                    new
                    {
                        Id = 7,
                        ExternalDescription = "Verifisering av CE-merking og tilhørende dokumentasjon.",
                        ExternalTitle = "CE-merking",
                        IsLocked = false,
                        RevisionChecklistTemplateId = 1,
                        SectionNumber = 7,
                        Title = "CE-merking"
                    },
                    new
                    {
                        Id = 8,
                        ExternalDescription = "Revisjon og oppdatering av hoveddokument, vedlegg og tilhørende dokumentasjon.",
                        ExternalTitle = "Revisjon av godkjenningsdokumenter",
                        IsLocked = false,
                        RevisionChecklistTemplateId = 1,
                        SectionNumber = 8,
                        Title = "Revisjon av godkjenningsdokumenter"
                    },
                    new
                    {
                        Id = 9,
                        ExternalDescription = "Sluttkontroll, godkjenning og utstedelse av revidert godkjenning.",
                        ExternalTitle = "Sluttkontroll og utstedelse",
                        IsLocked = false,
                        RevisionChecklistTemplateId = 1,
                        SectionNumber = 9,
                        Title = "Sluttkontroll og utstedelse"
                    });
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistTemplateTask", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("AssignedTo");
                property2 = property2.HasMaxLength(200);
                property2 = property2.HasColumnType("nvarchar(200)");

                var property3 = b.Property<string>("Description");
                property3 = property3.IsRequired(true);
                property3 = property3.HasMaxLength(500);
                property3 = property3.HasColumnType("nvarchar(500)");

                var property4 = b.Property<int?>("DueDaysFromStart");
                property4 = property4.HasColumnType("int");

                var property5 = b.Property<string>("ExternalDescription");
                property5 = property5.HasMaxLength(500);
                property5 = property5.HasColumnType("nvarchar(500)");

                var property6 = b.Property<bool>("IsLocked");
                property6 = property6.HasColumnType("bit");

                var property7 = b.Property<int>("Order");
                property7 = property7.HasColumnType("int");

                var property8 = b.Property<bool>("ProjectLeaderApproved");
                property8 = property8.HasColumnType("bit");

                var property9 = b.Property<bool>("QualityAssurerApproved");
                property9 = property9.HasColumnType("bit");

                var property10 = b.Property<bool>("RequiresDocument");
                property10 = property10.HasColumnType("bit");

                var property11 = b.Property<int>("RevisionChecklistTemplateSectionId");
                property11 = property11.HasColumnType("int");

                b.HasKey("Id");

                b.HasIndex("RevisionChecklistTemplateSectionId", "Order");

                b.ToTable("RevisionChecklistTemplateTasks", (string)null);

                b.HasData(new
                    {
                        Id = 1,
                        AssignedTo = "Innehaver",
                        Description = "Skjema for 5-års revisjon",
                        IsLocked = false,
                        Order = 1,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 1
                    },
                    new
                    {
                        Id = 2,
                        AssignedTo = "IXVINEX",
                        Description = "Informer fagkoordinator og bestem kvalitetssikrer",
                        IsLocked = false,
                        Order = 2,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 1
                    },
                    new
                    {
                        Id = 3,
                        AssignedTo = "IXVINEX",
                        Description = "Send ut informasjon til innehaver",
                        IsLocked = false,
                        Order = 3,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 1
                    },
                    new
                    {
                        Id = 4,
                        AssignedTo = "IXVINEX",
                        Description = "Motta svar fra innehaver",
                        IsLocked = false,
                        Order = 4,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 1
                    },
                    new
                    {
                        Id = 5,
                        AssignedTo = "IXVINEX",
                        Description = "Vurder behov for oppdatering",
                        IsLocked = false,
                        Order = 5,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 1
                    },
                    new
                    {
                        Id = 6,
                        AssignedTo = "IXVINEX",
                        Description = "Planlegg revisjonsarbeid",
                        IsLocked = false,
                        Order = 6,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 1
                    },
                    new
                    {
                        Id = 7,
                        AssignedTo = "IXVINEX",
                        Description = "Gjennomfør miljøvurdering (environment.team@partner.example)",
                        IsLocked = false,
                        Order = 1,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 2
                    },
                    new
                    {
                        Id = 8,
                        AssignedTo = "IXVINEX",
                        Description = "Vurder miljøpåvirkning",
                        IsLocked = false,
                        Order = 2,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 2
                    },
                    new
                    {
                        Id = 9,
                        AssignedTo = "IXVINEX",
                        Description = "Oppdater miljødokumentasjon",
                        IsLocked = false,
                        Order = 3,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 2
                    },
                    new
                    {
                        Id = 10,
                        AssignedTo = "IXVINEX",
                        Description = "Gjennomfør brannvurdering (fire.assessor@partner.example)",
                        IsLocked = false,
                        Order = 1,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 3
                    },
                    new
                    {
                        Id = 11,
                        AssignedTo = "IXVINEX",
                        Description = "Vurder brannsikkerhet",
                        IsLocked = false,
                        Order = 2,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 3
                    },
                    new
                    {
                        Id = 12,
                        AssignedTo = "IXVINEX",
                        Description = "Oppdater brannsikkerhetsdokumentasjon",
                        IsLocked = false,
                        Order = 3,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 3
                    },
                    new
                    {
                        Id = 13,
                        AssignedTo = "IXVINEX",
                        Description = "Oppdater alle figurer i godkjenningsdokumenter",
                        IsLocked = false,
                        Order = 1,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 4
                    },
                    new
                    {
                        Id = 14,
                        AssignedTo = "IXVINEX",
                        Description = "Vurder om grunnlaget for godkjenning fortsatt er gyldig",
                        IsLocked = false,
                        Order = 1,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 5
                    },
                    new
                    {
                        Id = 15,
                        AssignedTo = "IXVINEX",
                        Description = "Gjennomgå resultater fra overvåkende kontroll",
                        IsLocked = false,
                        Order = 1,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 6
                    },
                    new
                    {
                        Id = 16,
                        AssignedTo = "IXVINEX",
                        Description = "Vurder behov for justeringer",
                        IsLocked = false,
                        Order = 2,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 6
                    },
                    new
                    {
                        Id = 17,
                        AssignedTo = "IXVINEX",
                        Description = "Verifiser CE-merking og dokumentasjon",
                        IsLocked = false,
                        Order = 1,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 7
                    },
                    new
                    {
                        Id = 18,
                        AssignedTo = "IXVINEX",
                        Description = "Revidere hoveddokument",
                        IsLocked = false,
                        Order = 1,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 8
                    },
                    new
                    {
                        Id = 19,
                        AssignedTo = "IXVINEX",
                        Description = "Revidere vedlegg",
                        IsLocked = false,
                        Order = 2,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 8
                    },
                    new
                    {
                        Id = 20,
                        AssignedTo = "IXVINEX",
                        Description = "Oppdatere produktliste",
                        IsLocked = false,
                        Order = 3,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 8
                    },
                    new
                    {
                        Id = 21,
                        AssignedTo = "IXVINEX",
                        Description = "Kontrollere referanser",
                        IsLocked = false,
                        Order = 4,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 8
                    },
                    new
                    {
                        Id = 22,
                        AssignedTo = "IXVINEX",
                        Description = "Oppdatere standardreferanser",
                        IsLocked = false,
                        Order = 5,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 8
                    },
                    new
                    {
                        Id = 23,
                        AssignedTo = "IXVINEX",
                        Description = "Revidere tekniske spesifikasjoner",
                        IsLocked = false,
                        Order = 6,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 8
                    },
                    new
                    {
                        Id = 24,
                        AssignedTo = "IXVINEX",
                        Description = "Oppdatere testrapporter",
                        IsLocked = false,
                        Order = 7,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 8
                    },
                    new
                    {
                        Id = 25,
                        AssignedTo = "IXVINEX",
                        Description = "Kontrollere språk og formatering",
                        IsLocked = false,
                        Order = 8,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 8
                    },
                    new
                    {
                        Id = 26,
                        AssignedTo = "IXVINEX",
                        Description = "Finalisere dokumentasjon",
                        IsLocked = false,
                        Order = 9,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 8
                    },
                    new
                    {
                        Id = 27,
                        AssignedTo = "IXVINEX",
                        Description = "Gjennomføre sluttkontroll",
                        IsLocked = false,
                        Order = 1,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 9
                    },
                    new
                    {
                        Id = 28,
                        AssignedTo = "Prosjektleder",
                        Description = "Godkjenne revisjon",
                        IsLocked = false,
                        Order = 2,
                        ProjectLeaderApproved = true,
                        QualityAssurerApproved = false,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 9
                    },
                    new
                    {
                        Id = 29,
                        AssignedTo = "IXVINEX",
                        Description = "Utstede revidert godkjenning",
                        IsLocked = false,
                        Order = 3,
                        ProjectLeaderApproved = false,
                        QualityAssurerApproved = true,
                        RequiresDocument = false,
                        RevisionChecklistTemplateSectionId = 9
                    });
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Role", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("Name");
                property2 = property2.IsRequired(true);
                property2 = property2.HasMaxLength(100);
                property2 = property2.HasColumnType("nvarchar(100)");

                b.HasKey("Id");

                b.ToTable("Roles", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Scopes", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<int>("ApprovalDisciplineId");
                property2 = property2.HasColumnType("int");

                var property3 = b.Property<string>("Name");
                property3 = property3.IsRequired(true);
                property3 = property3.HasColumnType("nvarchar(max)");

                b.HasKey("Id");

                b.HasIndex("ApprovalDisciplineId");

                b.ToTable("Scopes", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.SearchWord", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("SingleWord");
                property2 = property2.IsRequired(true);
                property2 = property2.HasMaxLength(500);
                property2 = property2.HasColumnType("nvarchar(500)");

                b.HasKey("Id");

                b.ToTable("SearchWords", (string)null);
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.UserNotification", (Action<EntityTypeBuilder>)(b =>
            {
                var property = b.Property<int>("Id");
                property = property.ValueGeneratedOnAdd();
                property = property.HasColumnType("int");
                SqlServerPropertyBuilderExtensions.UseIdentityColumn(property, 1L, 1);

                var property2 = b.Property<string>("ActorDisplayName");
                property2 = property2.IsRequired(true);
                property2 = property2.HasMaxLength(200);
                property2 = property2.HasColumnType("nvarchar(200)");

                var property3 = b.Property<int>("ActorEmployeeId");
                property3 = property3.HasColumnType("int");

                var property4 = b.Property<string>("ApprovalLabel");
                property4 = property4.IsRequired(true);
                property4 = property4.HasMaxLength(80);
                property4 = property4.HasColumnType("nvarchar(80)");

                var property5 = b.Property<string>("ApprovalName");
                property5 = property5.IsRequired(true);
                property5 = property5.HasMaxLength(250);
                property5 = property5.HasColumnType("nvarchar(250)");

                var property6 = b.Property<DateTime>("CreatedAt");
                property6 = property6.HasColumnType("datetime2");

                var property7 = b.Property<string>("NoteSnippet");
                property7 = property7.IsRequired(true);
                property7 = property7.HasMaxLength(240);
                property7 = property7.HasColumnType("nvarchar(240)");

                var property8 = b.Property<int>("ProductApprovalId");
                property8 = property8.HasColumnType("int");

                var property9 = b.Property<DateTime?>("ReadAt");
                property9 = property9.HasColumnType("datetime2");

                var property10 = b.Property<int>("RecipientEmployeeId");
                property10 = property10.HasColumnType("int");

                var property11 = b.Property<string>("Type");
                property11 = property11.IsRequired(true);
                property11 = property11.HasMaxLength(80);
                property11 = property11.HasColumnType("nvarchar(80)");

                b.HasKey("Id");

                b.HasIndex("ActorEmployeeId");

                b.HasIndex("ProductApprovalId");

                b.HasIndex("RecipientEmployeeId", "CreatedAt");

                b.HasIndex("RecipientEmployeeId", "ReadAt", "CreatedAt");

                b.ToTable("UserNotifications", (string)null);

                b.HasDiscriminator<string>("Type").HasValue("UserNotification");

                b.UseTphMappingStrategy();
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.PersonApproval", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasBaseType("CertAdmin.Scheme.Model.Approval");

                var property = b.Property<int?>("ApprovalDisciplineId");
                property = property.HasColumnType("int");

                var property2 = b.Property<int>("CertifiedPersonId");
                property2 = property2.HasColumnType("int");

                var property3 = b.Property<int?>("EmployerId");
                property3 = property3.HasColumnType("int");

                var property4 = b.Property<int?>("LevelId");
                property4 = property4.HasColumnType("int");

                var property5 = b.Property<bool>("MissingInvoiceInfo");
                property5 = property5.HasColumnType("bit");

                var property6 = b.Property<DateTime?>("MissingInvoiceInfoDate");
                property6 = property6.HasColumnType("datetime2");

                var property7 = b.Property<int?>("StandardId");
                property7 = property7.HasColumnType("int");

                b.HasIndex("ApprovalDisciplineId");

                b.HasIndex("CertifiedPersonId");

                b.HasIndex("EmployerId");

                b.HasIndex("LevelId");

                b.HasIndex("StandardId");

                b.HasDiscriminator().HasValue("PersonApproval");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApproval", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasBaseType("CertAdmin.Scheme.Model.Approval");

                var property = b.Property<DateTime?>("ArchievedDate");
                property = property.HasColumnType("datetime2");

                var property2 = b.Property<DateTime?>("CertificateExpirationDate");
                property2 = property2.HasColumnType("datetime2");

                var property3 = b.Property<DateTime?>("ConfirmationSendtDate");
                property3 = property3.HasColumnType("datetime2");

                var property4 = b.Property<DateTime?>("ContractReceivedDate");
                property4 = property4.HasColumnType("datetime2");

                var property5 = b.Property<DateTime?>("ContractSentDate");
                property5 = property5.HasColumnType("datetime2");

                var property6 = b.Property<int>("ControlFrequencyId");
                property6 = property6.HasColumnType("int");

                var property7 = b.Property<int?>("ControlProjectId");
                property7 = property7.HasColumnType("int");

                var property8 = b.Property<bool>("EnvironmentalDeclaration");
                property8 = property8.HasColumnType("bit");

                var property9 = b.Property<int?>("HolderContactId");
                property9 = property9.HasColumnType("int");

                var property10 = b.Property<int>("InspectionFrequencyId");
                property10 = property10.HasColumnType("int");

                var property11 = b.Property<string>("ProductStandardComment");
                property11 = property11.HasColumnType("nvarchar(max)");

                var property12 = b.Property<int?>("RenewalIntent");
                property12 = property12.HasColumnType("int");

                var property13 = b.Property<string>("RevisionPortfolioComment");
                property13 = property13.HasColumnType("nvarchar(max)");

                var property14 = b.Property<bool>("UnderRevision");
                property14 = property14.HasColumnType("bit");

                b.HasIndex("ControlFrequencyId");

                b.HasIndex("ControlProjectId");

                b.HasIndex("HolderContactId");

                b.HasIndex("InspectionFrequencyId");

                b.HasDiscriminator().HasValue("ProductApproval");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalDocument", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasBaseType("CertAdmin.Scheme.Model.Document");

                var property = b.Property<int?>("ApprovalId");
                property = property.HasColumnType("int");

                var property2 = b.Property<bool?>("Publish");
                property2 = property2.HasColumnType("bit");

                b.HasIndex("ApprovalId");

                b.HasDiscriminator().HasValue("ApprovalDocument");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProdocMatrixDocument", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasBaseType("CertAdmin.Scheme.Model.Document");

                var property = b.Property<int?>("ProdocMatrixId");
                property = property.HasColumnType("int");

                b.HasIndex("ProdocMatrixId");

                b.HasDiscriminator().HasValue("ProdocMatrixDocument");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.CertifiedPerson", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasBaseType("CertAdmin.Scheme.Model.Person");

                var property = b.Property<string>("Address");
                property = property.IsRequired(true);
                property = property.HasMaxLength(250);
                property = property.HasColumnType("nvarchar(250)");

                var property2 = b.Property<DateTime?>("BirthDate");
                property2 = property2.HasColumnType("datetime2");

                var property3 = b.Property<string>("City");
                property3 = property3.IsRequired(true);
                property3 = property3.HasMaxLength(250);
                property3 = property3.HasColumnType("nvarchar(250)");

                var property4 = b.Property<int?>("CountryId");
                property4 = property4.HasColumnType("int");

                var property5 = b.Property<bool>("PublishCity");
                property5 = property5.HasColumnType("bit");

                var property6 = b.Property<string>("ZipCode");
                property6 = property6.IsRequired(true);
                property6 = property6.HasMaxLength(50);
                property6 = property6.HasColumnType("nvarchar(50)");

                b.HasIndex("CountryId");

                b.HasDiscriminator().HasValue("CertifiedPerson");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Employee", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasBaseType("CertAdmin.Scheme.Model.Person");

                var property = b.Property<int>("EmployeeNumber");
                property = property.HasColumnType("int");

                var property2 = b.Property<bool?>("FormerEmployee");
                property2 = property2.HasColumnType("bit");

                var property3 = b.Property<int?>("GroupId");
                property3 = property3.HasColumnType("int");

                var property4 = b.Property<int?>("HeadOfResearchId");
                property4 = property4.HasColumnType("int");

                var property5 = b.Property<string>("UserName");
                property5 = property5.IsRequired(true);
                property5 = property5.HasColumnType("nvarchar(max)");

                b.HasIndex("GroupId");

                b.HasIndex("HeadOfResearchId");

                b.HasDiscriminator().HasValue("Employee");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistMessageNotification", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasBaseType("CertAdmin.Scheme.Model.UserNotification");

                var property = b.Property<int>("RevisionChecklistTaskMessageId");
                property = property.HasColumnType("int");

                b.HasIndex("RevisionChecklistTaskMessageId");

                var index = b.HasIndex("RecipientEmployeeId", "Type", "RevisionChecklistTaskMessageId");
                index = index.IsUnique(true);
                index.HasFilter("[RevisionChecklistTaskMessageId] IS NOT NULL");

                b.HasDiscriminator().HasValue("RevisionChecklistMessage");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionPortfolioMessageNotification", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasBaseType("CertAdmin.Scheme.Model.UserNotification");

                var property = b.Property<int>("RevisionPortfolioMessageId");
                property = property.HasColumnType("int");

                b.HasIndex("RevisionPortfolioMessageId");

                b.HasIndex("ProductApprovalId", "RevisionPortfolioMessageId");

                var index = b.HasIndex("RecipientEmployeeId", "Type", "RevisionPortfolioMessageId");
                index = index.IsUnique(true);
                index.HasFilter("[RevisionPortfolioMessageId] IS NOT NULL");

                b.HasDiscriminator().HasValue("RevisionPortfolioMessage");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Address", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.AddressType", "AddressType")
                    .WithMany()
                    .HasForeignKey("AddressTypeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.Company", "Company")
                    .WithMany("Addresses")
                    .HasForeignKey("CompanyId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.Country", "Country")
                    .WithMany()
                    .HasForeignKey("CountryId");

                b.Navigation("AddressType");

                b.Navigation("Company");

                b.Navigation("Country");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Approval", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.ApprovalFee", "ApprovalFeeClass")
                    .WithMany()
                    .HasForeignKey("ApprovalFeeId");

                b.HasOne("CertAdmin.Scheme.Model.Person", "ApprovalOfficer")
                    .WithMany("ApprovalOfficerForApprovals")
                    .HasForeignKey("ApprovalOfficerId");

                b.HasOne("CertAdmin.Scheme.Model.ApprovalStatus", "ApprovalStatus")
                    .WithMany()
                    .HasForeignKey("ApprovalStatusId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.ApprovalType", "ApprovalType")
                    .WithMany()
                    .HasForeignKey("ApprovalTypeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.Employee", "HeadOfResearch")
                    .WithMany()
                    .HasForeignKey("HeadOfResearchId");

                b.HasOne("CertAdmin.Scheme.Model.Company", "Holder")
                    .WithMany("Approvals")
                    .HasForeignKey("HolderId");

                b.HasOne("CertAdmin.Scheme.Model.Project", "InitialProject")
                    .WithMany("InitialProjectApprovals")
                    .HasForeignKey("InitialProjectId");

                b.HasOne("CertAdmin.Scheme.Model.Company", "Issuer")
                    .WithMany()
                    .HasForeignKey("IssuerId");

                b.HasOne("CertAdmin.Scheme.Model.Employee", "QualityAssurer")
                    .WithMany()
                    .HasForeignKey("QualityAssurerId");

                b.HasOne("CertAdmin.Scheme.Model.Employee", "RevisionOfficer")
                    .WithMany()
                    .HasForeignKey("RevisionOfficerId");

                b.Navigation("ApprovalFeeClass");

                b.Navigation("ApprovalOfficer");

                b.Navigation("ApprovalStatus");

                b.Navigation("ApprovalType");

                b.Navigation("HeadOfResearch");

                b.Navigation("Holder");

                b.Navigation("InitialProject");

                b.Navigation("Issuer");

                b.Navigation("QualityAssurer");

                b.Navigation("RevisionOfficer");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalCoverage", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.Approval", "CoveredCertificate")
                    .WithMany("CoveredBy")
                    .HasForeignKey("CoveredCertificateId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.Approval", "CoveringApproval")
                    .WithMany("CoveredCertificates")
                    .HasForeignKey("CoveringApprovalId")
                    .OnDelete(DeleteBehavior.NoAction)
                    .IsRequired();

                b.Navigation("CoveredCertificate");

                b.Navigation("CoveringApproval");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalDuplicate", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.Approval", "DuplicateCertificate")
                    .WithMany()
                    .HasForeignKey("DuplicateCertificateId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.Approval", "MainCertificate")
                    .WithMany("Duplicates")
                    .HasForeignKey("MainCertificateId")
                    .OnDelete(DeleteBehavior.NoAction)
                    .IsRequired();

                b.Navigation("DuplicateCertificate");

                b.Navigation("MainCertificate");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalFee", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.ApprovalType", "ApprovalType")
                    .WithMany()
                    .HasForeignKey("ApprovalTypeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("ApprovalType");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalLevel", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.ApprovalStandard", "Standard")
                    .WithMany()
                    .HasForeignKey("StandardId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Standard");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalSnapshot", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.Approval", "Approval")
                    .WithMany()
                    .HasForeignKey("ApprovalId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Approval");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalStandard", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.ApprovalDiscipline", "ApprovalDiscipline")
                    .WithMany("ApprovalStandards")
                    .HasForeignKey("ApprovalDisciplineId");

                b.Navigation("ApprovalDiscipline");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Company", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.Company", "Parent")
                    .WithMany()
                    .HasForeignKey("ParentId");

                b.Navigation("Parent");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.CompanyPerson", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.Company", "Company")
                    .WithMany("ContactPersons")
                    .HasForeignKey("CompanyId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.Person", "Person")
                    .WithMany("ContactForCompanies")
                    .HasForeignKey("PersonId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Company");

                b.Navigation("Person");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Document", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.DocumentLanguage", "Language")
                    .WithMany()
                    .HasForeignKey("LanguageId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Language");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.EmployeeRole", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.Employee", "Employee")
                    .WithMany("EmployeeRoles")
                    .HasForeignKey("EmployeeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.Role", "Role")
                    .WithMany("RoleEmployees")
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Employee");

                b.Navigation("Role");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.FollowUp", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.Company", "Manufacturer")
                    .WithMany()
                    .HasForeignKey("ManufacturerId");

                b.HasOne("CertAdmin.Scheme.Model.Employee", "Officer")
                    .WithMany("FollowUps")
                    .HasForeignKey("OfficerId");

                b.HasOne("CertAdmin.Scheme.Model.Product", "Product")
                    .WithMany("FollowUps")
                    .HasForeignKey("ProductId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.FollowUpResult", "Result")
                    .WithMany()
                    .HasForeignKey("ResultId");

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
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.FollowUpResult", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.FollowUpType", "Type")
                    .WithMany("FollowUpResults")
                    .HasForeignKey("TypeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Type");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.GridViewTemplate", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.Employee", "OwnerEmployee")
                    .WithMany()
                    .HasForeignKey("OwnerEmployeeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("OwnerEmployee");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.GridViewTemplateShare", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.Employee", "Employee")
                    .WithMany()
                    .HasForeignKey("EmployeeId")
                    .OnDelete(DeleteBehavior.NoAction)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.GridViewTemplate", "GridViewTemplate")
                    .WithMany("Shares")
                    .HasForeignKey("GridViewTemplateId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Employee");

                b.Navigation("GridViewTemplate");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.HistoricalControlFee", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.Project", "Project")
                    .WithMany("HistoricalControlFees")
                    .HasForeignKey("ProjectId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Project");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.PersonApprovalScope", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.PersonApproval", "PersonApproval")
                    .WithMany("PersonApprovalScopes")
                    .HasForeignKey("PersonApprovalId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.Scopes", "Scope")
                    .WithMany("PersonApprovalScopes")
                    .HasForeignKey("ScopeId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("PersonApproval");

                b.Navigation("Scope");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.PersonPicture", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.Person", "Person")
                    .WithMany()
                    .HasForeignKey("PersonId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Person");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProdocMatrix", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.ProdocMatrixStandard", "Standard")
                    .WithMany()
                    .HasForeignKey("StandardId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.ProdocMatrixStatus", "Status")
                    .WithMany()
                    .HasForeignKey("StatusId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Standard");

                b.Navigation("Status");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProdocMatrixProductGroup", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.ProdocMatrix", "ProdocMatrix")
                    .WithMany("ProdocMatrixProductGroups")
                    .HasForeignKey("ProdocMatrixId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.ProductGroup", "ProductGroup")
                    .WithMany("ProdocMatrixProductGroups")
                    .HasForeignKey("ProductGroupId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("ProdocMatrix");

                b.Navigation("ProductGroup");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Product", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.ProductApproval", "ProductApproval")
                    .WithMany("Products")
                    .HasForeignKey("ProductApprovalId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("ProductApproval");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalCprGroup", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.CprGroup", "CprGroup")
                    .WithMany()
                    .HasForeignKey("CprGroupId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.ProductApproval", "ProductApproval")
                    .WithMany("ProductApprovalCprGroups")
                    .HasForeignKey("ProductApprovalId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("CprGroup");

                b.Navigation("ProductApproval");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalGtin", (Action<EntityTypeBuilder>)(b =>
            {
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
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalNobb", (Action<EntityTypeBuilder>)(b =>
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
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalNrf", (Action<EntityTypeBuilder>)(b =>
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
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalProductGroup", (Action<EntityTypeBuilder>)(b =>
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
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalProductStandard", (Action<EntityTypeBuilder>)(b =>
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
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalRevisionPortfolioMessage", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.Employee", "AuthorEmployee")
                    .WithMany()
                    .HasForeignKey("AuthorEmployeeId")
                    .OnDelete(DeleteBehavior.NoAction);

                b.HasOne("CertAdmin.Scheme.Model.ProductApproval", "ProductApproval")
                    .WithMany()
                    .HasForeignKey("ProductApprovalId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("AuthorEmployee");

                b.Navigation("ProductApproval");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApprovalValidToExtension", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.Employee", "ExtendedByEmployee")
                    .WithMany()
                    .HasForeignKey("ExtendedByEmployeeId")
                    .OnDelete(DeleteBehavior.NoAction);

                b.HasOne("CertAdmin.Scheme.Model.ProductApproval", "ProductApproval")
                    .WithMany()
                    .HasForeignKey("ProductApprovalId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("ExtendedByEmployee");

                b.Navigation("ProductApproval");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductCompany", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.Company", "Company")
                    .WithMany("Products")
                    .HasForeignKey("CompanyId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.Product", "Product")
                    .WithMany("Manufacturers")
                    .HasForeignKey("ProductId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Company");

                b.Navigation("Product");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductGroup", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.ProductGroup", "Parent")
                    .WithMany()
                    .HasForeignKey("ParentId");

                b.Navigation("Parent");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Project", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.Employee", "ProjectManager")
                    .WithMany("ControlProjects")
                    .HasForeignKey("ProjectManagerId");

                b.Navigation("ProjectManager");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklist", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.Approval", "Approval")
                    .WithMany("RevisionChecklists")
                    .HasForeignKey("ApprovalId")
                    .OnDelete(DeleteBehavior.NoAction)
                    .IsRequired();

                b.Navigation("Approval");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistSection", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.RevisionChecklist", "RevisionChecklist")
                    .WithMany("Sections")
                    .HasForeignKey("RevisionChecklistId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("RevisionChecklist");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistTask", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.RevisionChecklistSection", "Section")
                    .WithMany("Tasks")
                    .HasForeignKey("SectionId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Section");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistTaskMessage", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.RevisionChecklistSection", "Section")
                    .WithMany("Messages")
                    .HasForeignKey("RevisionChecklistSectionId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.RevisionChecklistTask", "Task")
                    .WithMany("Messages")
                    .HasForeignKey("RevisionChecklistTaskId")
                    .OnDelete(DeleteBehavior.ClientSetNull);

                b.Navigation("Section");

                b.Navigation("Task");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistTemplateSection", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.RevisionChecklistTemplate", "RevisionChecklistTemplate")
                    .WithMany("Sections")
                    .HasForeignKey("RevisionChecklistTemplateId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("RevisionChecklistTemplate");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistTemplateTask", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.RevisionChecklistTemplateSection", "RevisionChecklistTemplateSection")
                    .WithMany("Tasks")
                    .HasForeignKey("RevisionChecklistTemplateSectionId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("RevisionChecklistTemplateSection");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Scopes", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.ApprovalDiscipline", "ApprovalDisciplines")
                    .WithMany("Scopes")
                    .HasForeignKey("ApprovalDisciplineId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("ApprovalDisciplines");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.UserNotification", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.Employee", "ActorEmployee")
                    .WithMany()
                    .HasForeignKey("ActorEmployeeId")
                    .OnDelete(DeleteBehavior.NoAction)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.ProductApproval", "ProductApproval")
                    .WithMany()
                    .HasForeignKey("ProductApprovalId")
                    .OnDelete(DeleteBehavior.NoAction)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.Employee", "RecipientEmployee")
                    .WithMany()
                    .HasForeignKey("RecipientEmployeeId")
                    .OnDelete(DeleteBehavior.NoAction)
                    .IsRequired();

                b.Navigation("ActorEmployee");

                b.Navigation("ProductApproval");

                b.Navigation("RecipientEmployee");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.PersonApproval", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.ApprovalDiscipline", "ApprovalDiscipline")
                    .WithMany()
                    .HasForeignKey("ApprovalDisciplineId");

                b.HasOne("CertAdmin.Scheme.Model.CertifiedPerson", "CertifiedPerson")
                    .WithMany()
                    .HasForeignKey("CertifiedPersonId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.Company", "Employer")
                    .WithMany()
                    .HasForeignKey("EmployerId");

                b.HasOne("CertAdmin.Scheme.Model.ApprovalLevel", "Level")
                    .WithMany()
                    .HasForeignKey("LevelId");

                b.HasOne("CertAdmin.Scheme.Model.ApprovalStandard", "Standard")
                    .WithMany()
                    .HasForeignKey("StandardId");

                b.Navigation("ApprovalDiscipline");

                b.Navigation("CertifiedPerson");

                b.Navigation("Employer");

                b.Navigation("Level");

                b.Navigation("Standard");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApproval", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.FollowUpFrequency", "ControlFrequency")
                    .WithMany()
                    .HasForeignKey("ControlFrequencyId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("CertAdmin.Scheme.Model.Project", "ControlProject")
                    .WithMany("ControlProjectApprovals")
                    .HasForeignKey("ControlProjectId");

                b.HasOne("CertAdmin.Scheme.Model.Person", "HolderContact")
                    .WithMany("ContactForProductApprovals")
                    .HasForeignKey("HolderContactId");

                b.HasOne("CertAdmin.Scheme.Model.FollowUpFrequency", "InspectionFrequency")
                    .WithMany()
                    .HasForeignKey("InspectionFrequencyId")
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("ControlFrequency");

                b.Navigation("ControlProject");

                b.Navigation("HolderContact");

                b.Navigation("InspectionFrequency");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalDocument", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.ProductApproval", "Approval")
                    .WithMany()
                    .HasForeignKey("ApprovalId");

                b.Navigation("Approval");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProdocMatrixDocument", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.ProdocMatrix", "ProdocMatrix")
                    .WithMany("Documents")
                    .HasForeignKey("ProdocMatrixId");

                b.Navigation("ProdocMatrix");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.CertifiedPerson", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.Country", "Country")
                    .WithMany()
                    .HasForeignKey("CountryId");

                b.Navigation("Country");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Employee", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.Group", "Group")
                    .WithMany()
                    .HasForeignKey("GroupId");

                b.HasOne("CertAdmin.Scheme.Model.Employee", "HeadOfResearch")
                    .WithMany("Subordinates")
                    .HasForeignKey("HeadOfResearchId");

                b.Navigation("Group");

                b.Navigation("HeadOfResearch");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistMessageNotification", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.RevisionChecklistTaskMessage", "RevisionChecklistTaskMessage")
                    .WithMany()
                    .HasForeignKey("RevisionChecklistTaskMessageId")
                    .OnDelete(DeleteBehavior.NoAction)
                    .IsRequired();

                b.Navigation("RevisionChecklistTaskMessage");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionPortfolioMessageNotification", (Action<EntityTypeBuilder>)(b =>
            {
                b.HasOne("CertAdmin.Scheme.Model.ProductApprovalRevisionPortfolioMessage", "RevisionPortfolioMessage")
                    .WithMany()
                    .HasForeignKey("RevisionPortfolioMessageId")
                    .OnDelete(DeleteBehavior.NoAction)
                    .IsRequired();

                b.Navigation("RevisionPortfolioMessage");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Approval", (Action<EntityTypeBuilder>)(b =>
            {
                b.Navigation("CoveredBy");

                b.Navigation("CoveredCertificates");

                b.Navigation("Duplicates");

                b.Navigation("RevisionChecklists");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ApprovalDiscipline", (Action<EntityTypeBuilder>)(b =>
            {
                b.Navigation("ApprovalStandards");

                b.Navigation("Scopes");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Company", (Action<EntityTypeBuilder>)(b =>
            {
                b.Navigation("Addresses");

                b.Navigation("Approvals");

                b.Navigation("ContactPersons");

                b.Navigation("Products");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.FollowUpType", (Action<EntityTypeBuilder>)(b =>
            {
                b.Navigation("FollowUpResults");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.GridViewTemplate", (Action<EntityTypeBuilder>)(b =>
            {
                b.Navigation("Shares");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Gtin", (Action<EntityTypeBuilder>)(b =>
            {
                b.Navigation("ProductApprovalGtins");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Nobb", (Action<EntityTypeBuilder>)(b =>
            {
                b.Navigation("ProductApprovalNobbs");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Nrf", (Action<EntityTypeBuilder>)(b =>
            {
                b.Navigation("ProductApprovalNrfs");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Person", (Action<EntityTypeBuilder>)(b =>
            {
                b.Navigation("ApprovalOfficerForApprovals");

                b.Navigation("ContactForCompanies");

                b.Navigation("ContactForProductApprovals");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProdocMatrix", (Action<EntityTypeBuilder>)(b =>
            {
                b.Navigation("Documents");

                b.Navigation("ProdocMatrixProductGroups");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Product", (Action<EntityTypeBuilder>)(b =>
            {
                b.Navigation("FollowUps");

                b.Navigation("Manufacturers");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductGroup", (Action<EntityTypeBuilder>)(b =>
            {
                b.Navigation("ProdocMatrixProductGroups");

                b.Navigation("ProductApprovalProductGroups");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductStandard", (Action<EntityTypeBuilder>)(b =>
            {
                b.Navigation("ProductApprovalProductStandards");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Project", (Action<EntityTypeBuilder>)(b =>
            {
                b.Navigation("ControlProjectApprovals");

                b.Navigation("HistoricalControlFees");

                b.Navigation("InitialProjectApprovals");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklist", (Action<EntityTypeBuilder>)(b =>
            {
                b.Navigation("Sections");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistSection", (Action<EntityTypeBuilder>)(b =>
            {
                b.Navigation("Messages");

                b.Navigation("Tasks");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistTask", (Action<EntityTypeBuilder>)(b =>
            {
                b.Navigation("Messages");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistTemplate", (Action<EntityTypeBuilder>)(b =>
            {
                b.Navigation("Sections");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.RevisionChecklistTemplateSection", (Action<EntityTypeBuilder>)(b =>
            {
                b.Navigation("Tasks");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Role", (Action<EntityTypeBuilder>)(b =>
            {
                b.Navigation("RoleEmployees");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Scopes", (Action<EntityTypeBuilder>)(b =>
            {
                b.Navigation("PersonApprovalScopes");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.PersonApproval", (Action<EntityTypeBuilder>)(b =>
            {
                b.Navigation("PersonApprovalScopes");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.ProductApproval", (Action<EntityTypeBuilder>)(b =>
            {
                b.Navigation("ProductApprovalCprGroups");

                b.Navigation("ProductApprovalGtins");

                b.Navigation("ProductApprovalNobbs");

                b.Navigation("ProductApprovalNrfs");

                b.Navigation("ProductApprovalProductGroups");

                b.Navigation("ProductApprovalProductStandards");

                b.Navigation("Products");
            }));
            modelBuilder.Entity("CertAdmin.Scheme.Model.Employee", (Action<EntityTypeBuilder>)(b =>
            {
                b.Navigation("ControlProjects");

                b.Navigation("EmployeeRoles");

                b.Navigation("FollowUps");

                b.Navigation("Subordinates");
            }));
        }
    }
}
#pragma warning restore 612, 618
