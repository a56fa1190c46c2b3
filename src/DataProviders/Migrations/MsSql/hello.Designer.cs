using System;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using SecuritySystem.Api.DataProviders;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    public partial class hello : Migration
    {
        /// <summary>
        /// This snapshot records the whole model as it stands after this migration. The next
        /// migration is worked out by comparing the live model against it, so an edit here changes
        /// what that next migration adds or drops.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The collation is case-insensitive and accent-sensitive. Codes that differ only in
            // case, such as "ab" and "AB", count as the same key and collide in every code-keyed
            // table below. Identifiers longer than 128 characters are shortened by EF to fit the
            // SQL Server limit.
            modelBuilder.HasAnnotation("ProductVersion", "7.0.0").HasAnnotation("Relational:MaxIdentifierLength", 128).UseCollation("SQL_Latin1_General_CP1_CI_AS");
            // New identity columns start at 1 and step by 1 unless a column states otherwise.
            // Every identity in this model uses the same 1/1.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder, 1L, 1);
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.DepartmentDef",
                b =>
                {
                    // This code is the key that positions, current department references and
                    // position changes point at. Renaming a code breaks those links.
                    b.Property<string>("DepartmentCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Department Code");
                    b.Property<string>("DeparmentName").HasMaxLength(100).HasColumnType("nvarchar(100)");
                    // The model has no foreign key on this column, so the database does not check
                    // that the parent exists or that the tree has no cycles. Callers walking the
                    // tree have to guard against both.
                    b.Property<string>("ParentDepartmentCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Tree structure");
                    // The key keeps its own constraint name instead of the EF default. Changing
                    // the name makes the next migration drop and recreate the primary key.
                    b.HasKey("DepartmentCode").HasName("PK_EmployeeDeparmentDef");
                    b.ToTable("DepartmentDef");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.DepartmentPositionDef",
                b =>
                {
                    b.Property<string>("DeparmentCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Deparment Code");
                    b.Property<string>("PositionCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Position Code");
                    b.Property<string>("PositionName").HasMaxLength(100).HasColumnType("nvarchar(100)").HasComment("Position Name");
                    // The key is the pair, so a position code is unique only within its
                    // department. The same PositionCode may exist under two departments with
                    // different names.
                    b.HasKey("DeparmentCode", "PositionCode").HasName("PK_EmployeeDeparmentPositionDef");
                    b.ToTable("DepartmentPositionDef");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeAccommodation",
                b =>
                {
                    // The database assigns this value on insert. Setting it before saving either
                    // fails or is overwritten, depending on IDENTITY_INSERT.
                    b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int").HasComment("For Key (baseEntity)");
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);
                    // This column is nullable and indexed. A null means the employee has no
                    // accommodation record in the definition table, and the foreign key below is
                    // then not checked.
                    b.Property<string>("AccommodationCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Lookup in EmployeeAccommodationDef");
                    b.Property<string>("BedNo").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)");
                    // This is a non-nullable Guid, so every accommodation row must belong to an
                    // employee. With the cascade below, deleting the employee deletes these rows.
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    b.Property<string>("Floor").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)");
                    b.Property<double?>("MealCost").HasColumnType("float").HasComment("");
                    b.Property<double?>("OtherCost").HasColumnType("float").HasComment("Other Fixed Fee");
                    b.Property<string>("OtherCostName").HasMaxLength(200).HasColumnType("nvarchar(200)");
                    b.Property<double?>("RentalCost").HasColumnType("float");
                    b.Property<string>("RoomNo").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)");
                    b.HasKey("Id");
                    b.HasIndex("AccommodationCode");
                    b.HasIndex("EmployeeGuid");
                    b.ToTable("EmployeeAccommodation");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeAccommodationDef",
                b =>
                {
                    b.Property<string>("AccommodationCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("");
                    // This is a plain int with no foreign key in the model. The address row lives
                    // outside this schema and is not checked here.
                    b.Property<int?>("AddressId").HasColumnType("int").HasComment("Use Address Service CRecType = ''");
                    // Capacity and OccupiedNum are independent smallints. Nothing in the model
                    // keeps OccupiedNum at or below Capacity, or stops either going negative. The
                    // smallint range is -32768 to 32767.
                    b.Property<short?>("Capacity").HasColumnType("smallint");
                    b.Property<string>("Class").HasMaxLength(30).HasColumnType("nvarchar(30)");
                    b.Property<double?>("Latitude").HasColumnType("float");
                    b.Property<double?>("Longitude").HasColumnType("float");
                    b.Property<short?>("OccupiedNum").HasColumnType("smallint");
                    b.Property<string>("Remarks").HasColumnType("ntext");
                    b.Property<short?>("Status").HasColumnType("smallint");
                    b.HasKey("AccommodationCode");
                    b.ToTable("EmployeeAccommodationDef");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeAllowance",
                b =>
                {
                    // The Id is not value-generated, unlike most Id columns here. Callers must
                    // supply a unique AllowanceId on every insert, or the insert fails on the
                    // primary key.
                    b.Property<int>("AllowanceId").HasColumnType("int").HasComment("For Key (baseEntity)");
                    b.Property<string>("AllowanceItemCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Allowance Code, Lookup in EmployeeAllowanceDef");
                    b.Property<string>("AllowanceItemName").HasMaxLength(200).HasColumnType("nvarchar(200)").HasComment("Allowance Name and Detail");
                    b.Property<double?>("Amount").HasColumnType("float").HasComment("Allowance in Money Amount");
                    b.Property<string>("CurrencyCode").HasMaxLength(30).HasColumnType("nvarchar(30)").HasComment("");
                    b.Property<int?>("DisplayOrder").HasColumnType("int");
                    // This is nullable, so an allowance may exist without an employee. The
                    // relationship below is optional for that reason.
                    b.Property<Guid?>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    // When true, Amount is a ceiling for claims. When false, the full Amount is
                    // paid each period named by RecursiveType. For example, 500 with "M" pays 500
                    // per month, while 500 as a reimbursement caps claims at 500.
                    b.Property<bool?>("IsReimbursement").HasColumnType("bit").HasComment("True - Amount is the Max, false - Amount is fixed for each period");
                    // This only has meaning when RecursiveType is "O". Recurring items take their
                    // timing from RecursiveType instead.
                    b.Property<DateTime?>("PayableDate").HasColumnType("datetime").HasComment("Payable Date for Once");
                    // Only the single letters M, Q, Y and O are listed, although the column holds
                    // up to 5 characters. Nothing in the model restricts it to those letters.
                    b.Property<string>("RecursiveType").HasMaxLength(5).IsUnicode(false).HasColumnType("varchar(5)").HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once");
                    b.HasKey("AllowanceId");
                    b.HasIndex("AllowanceItemCode");
                    b.HasIndex("EmployeeGuid");
                    b.ToTable("EmployeeAllowances");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeAllowancesDeductionItemDef",
                b =>
                {
                    // The property is named AditemCode but the column is ADItemCode. Raw SQL must
                    // use the column name. With the case-insensitive collation both spellings
                    // resolve the same in SQL Server.
                    b.Property<string>("AditemCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasColumnName("ADItemCode").HasComment("Allowance / Deduction Item Code");
                    b.Property<string>("AditemName").HasMaxLength(100).HasColumnType("nvarchar(100)").HasColumnName("ADItemName");
                    // One definition table serves both kinds of item. A and D separate them, and
                    // allowance, deduction and default tables all point at it by code alone.
                    // Nothing stops an allowance row from referencing a "D" item.
                    b.Property<string>("AditemType").HasMaxLength(1).IsUnicode(false).HasColumnType("varchar(1)").HasColumnName("ADItemType").HasComment("A - Allowance, D - Deduction");
                    b.Property<int?>("DisplayOrder").HasColumnType("int");
                    b.Property<bool?>("IsReimbursement").HasColumnType("bit");
                    b.Property<string>("RecursiveType").HasMaxLength(5).IsUnicode(false).HasColumnType("varchar(5)").HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once");
                    b.HasKey("AditemCode");
                    b.ToTable("EmployeeAllowancesDeductionItemDef");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeAnnualLeaveHistory",
                b =>
                {
                    // The key is (EmployeeGuid, LeaveDate). LeaveDate is a datetime, so two
                    // entries for the same employee need different date-time values. Two
                    // adjustments on the same instant collide.
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    b.Property<DateTime>("LeaveDate").HasColumnType("datetime").HasComment("Leave Start Date");
                    // AdjustDay and NoOfDay are floats, so half days such as 0.5 are allowed.
                    // DayBalance is stored, not computed, so it must be kept in step by whoever
                    // writes these rows.
                    b.Property<double?>("AdjustDay").HasColumnType("float").HasComment("Additional Leave Day");
                    b.Property<double?>("DayBalance").HasColumnType("float").HasComment("");
                    b.Property<double?>("NoOfDay").HasColumnType("float").HasComment("No. of Day");
                    b.Property<string>("Remark").HasMaxLength(100).HasColumnType("nvarchar(100)").HasComment("Reason to Adjust Day");
                    b.HasKey("EmployeeGuid", "LeaveDate").HasName("PK_NEW_EmployeeAnnualLeaveBal");
                    b.ToTable("EmployeeAnnualLeaveHistory");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeAttendance",
                b =>
                {
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    // The column type is date, so any time part is dropped. With the key below,
                    // this allows one attendance row per employee per calendar day; check-ins from
                    // the same day have to go into the numbered slots.
                    b.Property<DateTime>("AttendedDate").HasColumnType("date");
                    // This is a signed float. The comment says it carries either penalty or award,
                    // so a negative value for one of them is the likely reading. The model fixes
                    // no sign.
                    b.Property<double?>("Adjustment").HasColumnType("float").HasComment("Penality or Award");
                    b.Property<string>("AlertRemark").HasMaxLength(100).HasColumnType("nvarchar(100)");
                    // The three in/out pairs match the up-to-three sessions of a schedule class
                    // (see TimeSession). Unused slots stay null.
                    b.Property<DateTime?>("CheckInTime1").HasColumnType("datetime");
                    b.Property<DateTime?>("CheckInTime2").HasColumnType("datetime");
                    b.Property<DateTime?>("CheckInTime3").HasColumnType("datetime");
                    b.Property<DateTime?>("CheckOutTime1").HasColumnType("datetime");
                    b.Property<DateTime?>("CheckOutTime2").HasColumnType("datetime");
                    b.Property<DateTime?>("CheckOutTime3").HasColumnType("datetime");
                    b.Property<string>("CountableUnit").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)");
                    b.Property<double?>("CountableValue").HasColumnType("float");
                    // The property is OtcountableValue but the column is OTCountableValue.
                    b.Property<double?>("OtcountableValue").HasColumnType("float").HasColumnName("OTCountableValue");
                    b.Property<double?>("OverTimeHour").HasColumnType("float");
                    // SiteCode, SiteAreaCode and PostPointCode together form a single foreign key
                    // to a post point. They must be set together or all left null. A partial set
                    // with any part null is not checked by SQL Server.
                    b.Property<string>("PostPointCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("");
                    b.Property<string>("Remarks").HasMaxLength(100).HasColumnType("nvarchar(100)");
                    b.Property<string>("SclassCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasColumnName("SClassCode").HasComment("");
                    b.Property<string>("SiteAreaCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("");
                    b.Property<string>("SiteCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("");
                    b.Property<string>("Source").HasMaxLength(20).IsUnicode(false).HasColumnType("varchar(20)").HasComment("");
                    b.Property<double?>("WorkHour").HasColumnType("float");
                    // This composite key gives one row per employee per day, matching the date
                    // column above.
                    b.HasKey("EmployeeGuid", "AttendedDate");
                    b.HasIndex("SclassCode");
                    // This index mirrors the three-part foreign key to ServiceSitePostPoints. The
                    // column order matches that table's key.
                    b.HasIndex("SiteCode", "SiteAreaCode", "PostPointCode");
                    b.ToTable("EmployeeAttendance");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeDeductionItem",
                b =>
                {
                    // DeductionId is database-generated, unlike AllowanceId on EmployeeAllowances.
                    // The two sibling tables differ in how keys are obtained.
                    b.Property<int>("DeductionId").ValueGeneratedOnAdd().HasColumnType("int");
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DeductionId"), 1L, 1);
                    b.Property<double?>("Amount").HasColumnType("float");
                    // This only has meaning for RecursiveType "O", like PayableDate on allowances.
                    b.Property<DateTime?>("ChargableDate").HasColumnType("datetime").HasComment("Payable Date for Once");
                    b.Property<string>("CurrencyCode").HasMaxLength(30).HasColumnType("nvarchar(30)").HasComment("");
                    // This code points at EmployeeAllowancesDeductionItemDef (see the relationship
                    // below). The property and column keep the spelling DedictionItemCode, and
                    // mapping code must use it as written.
                    b.Property<string>("DedictionItemCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Lookup in EmployeeDedicationItemDef");
                    b.Property<string>("DedictionItemName").HasMaxLength(200).HasColumnType("nvarchar(200)");
                    b.Property<int?>("DisplayOrder").HasColumnType("int");
                    // This is non-nullable here, while EmployeeAllowances.EmployeeGuid is
                    // nullable. Deductions always belong to an employee and cascade with it.
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    b.Property<bool?>("IsReimbursement").HasColumnType("bit");
                    b.Property<string>("RecursiveType").HasMaxLength(5).IsUnicode(false).HasColumnType("varchar(5)").HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once");
                    b.HasKey("DeductionId");
                    b.HasIndex("DedictionItemCode");
                    b.HasIndex("EmployeeGuid");
                    b.ToTable("EmployeeDeductionItems");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeDefaultAllowanceDeductionDef",
                b =>
                {
                    // This row is one line of a named default set. Several rows share a
                    // DefaultSetCode, and Id only tells them apart.
                    b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int").HasComment("For Index, baseEntity");
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);
                    b.Property<double?>("DefaultAmount").HasColumnType("float").HasComment("Allowance/Deduction in Money Amount");
                    b.Property<string>("DefaultItemCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Allowance/Deduction Code, Lookup in EmployeeAllowanceDef");
                    b.Property<string>("DefaultItemType").HasMaxLength(1).IsUnicode(false).HasColumnType("varchar(1)").HasComment("A - Allowance, D - Deduction");
                    // There is no foreign key and no index on DefaultSetCode. Looking up a whole
                    // set scans the table, and set codes are not checked against any definition.
                    b.Property<string>("DefaultSetCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("DefaultSetCode");
                    b.Property<int?>("DisplayOrder").HasColumnType("int");
                    // The reimbursement rule is the same as on EmployeeAllowances.IsReimbursement:
                    // true makes DefaultAmount a cap, false makes it a fixed per-period amount.
                    b.Property<bool?>("IsReimbursement").HasColumnType("bit").HasComment("True - Amount is the Max, false - Amount is fixed for each period");
                    b.Property<string>("RecursiveType").HasMaxLength(5).IsUnicode(false).HasColumnType("varchar(5)").HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once");
                    b.HasKey("Id");
                    b.HasIndex("DefaultItemCode");
                    b.ToTable("EmployeeDefaultAllowanceDeductionDef");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeEducationHistory",
                b =>
                {
                    b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int").HasComment("For Key (baseEntity)");
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);
                    b.Property<string>("CountryCode").HasMaxLength(5).IsUnicode(false).HasColumnType("varchar(5)").HasComment("School Country");
                    // The start and end are free text, not dates, so sorting or comparing them as
                    // dates is not reliable. Values like "2019" and "Sep 2019" can both occur.
                    b.Property<string>("DateRangeEnd").HasMaxLength(50).HasColumnType("nvarchar(50)").HasComment("Date End");
                    b.Property<string>("DateRangeStart").HasMaxLength(50).HasColumnType("nvarchar(50)").HasComment("Date From");
                    b.Property<int?>("DisplayOrder").HasColumnType("int");
                    // These are lookup values into SystemGeneralDef under a fixed DefineType. The
                    // link is not a foreign key, so the database does not check the codes.
                    b.Property<string>("EducationLevelCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Lookup to GeneralDef, DefineType = 'EDULEVEL'");
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    b.Property<Guid?>("FileGuid").HasColumnType("uniqueidentifier");
                    b.Property<DateTime?>("FileUploadDate").HasColumnType("datetime");
                    b.Property<string>("Major").HasMaxLength(100).HasColumnType("nvarchar(100)").HasComment("Major Subject of Courses");
                    // This is a non-nullable int, so every row carries a PictureId. A row without
                    // a picture still stores a number, and 0 is the CLR default.
                    b.Property<int>("PictureId").HasColumnType("int");
                    b.Property<string>("Remarks").HasColumnType("ntext");
                    b.Property<string>("SchoolName").HasMaxLength(200).HasColumnType("nvarchar(200)").HasComment("School name");
                    b.HasKey("Id");
                    b.HasIndex("EmployeeGuid");
                    b.ToTable("EmployeeEducationHistory");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeFamilyContact",
                b =>
                {
                    b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int").HasComment("For Key, (baseEntity)");
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);
                    b.Property<string>("ContactName").HasMaxLength(200).HasColumnType("nvarchar(200)").HasComment("Contact Person Name");
                    b.Property<short?>("DisplayOrder").HasColumnType("smallint").HasComment("Prority / Sorting");
                    b.Property<string>("Email").HasMaxLength(200).HasColumnType("nvarchar(200)").HasComment("Email");
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    b.Property<string>("Mobile").HasMaxLength(30).IsUnicode(false).HasColumnType("varchar(30)").HasComment("Mobile Phone");
                    b.Property<string>("Relationship").HasMaxLength(50).HasColumnType("nvarchar(50)").HasComment("Relation with Employee");
                    b.Property<string>("Tel").HasMaxLength(30).IsUnicode(false).HasColumnType("varchar(30)").HasComment("Home Phone");
                    b.HasKey("Id");
                    b.HasIndex("EmployeeGuid");
                    b.ToTable("EmployeeFamilyContacts");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeHolidayDayType",
                b =>
                {
                    // This is a bigint identity whose column is lower-case "id", unlike the "Id"
                    // used elsewhere. Raw SQL must use "id"; the case-insensitive collation does
                    // not change column-name matching in catalog lookups done by tools that
                    // compare exactly.
                    b.Property<long>("Id").ValueGeneratedOnAdd().HasColumnType("bigint").HasColumnName("id");
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("Id"), 1L, 1);
                    // This is nchar(10), which is fixed length. SQL Server pads shorter values
                    // with trailing spaces to 10 characters. Equality compares in SQL Server
                    // ignore trailing spaces, but values read back into .NET carry the padding.
                    b.Property<string>("ApplicableHoliday").IsFixedLength().HasMaxLength(10).HasColumnType("nchar(10)").HasComment("");
                    b.Property<Guid?>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    b.HasKey("Id");
                    b.HasIndex("EmployeeGuid");
                    b.ToTable("EmployeeHolidayDayType");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeIm",
                b =>
                {
                    // This Id is not value-generated, so the caller supplies it on insert, as with
                    // EmployeeAllowances.
                    b.Property<int>("Id").HasColumnType("int").HasComment("For Key (baseEntity)");
                    b.Property<string>("AccountId").HasMaxLength(100).HasColumnType("nvarchar(100)").HasColumnName("AccountID").HasComment("ID for IM");
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    b.Property<string>("Imsystem").HasMaxLength(50).HasColumnType("nvarchar(50)").HasColumnName("IMSystem").HasComment("Instant Messenging System");
                    b.Property<string>("MappedEmail").HasMaxLength(200).HasColumnType("nvarchar(200)").HasComment("Mapped Email");
                    b.Property<string>("MappedMobile").HasMaxLength(30).IsUnicode(false).HasColumnType("varchar(30)").HasComment("Mapped Phone Number");
                    b.HasKey("Id");
                    b.HasIndex("EmployeeGuid");
                    b.ToTable("EmployeeIMs");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeInsurance",
                b =>
                {
                    b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int").HasComment("For Key (baseEntity)");
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);
                    b.Property<DateTime?>("EffectiveDate").HasColumnType("datetime");
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    b.Property<double?>("EmployeePayAmount").HasColumnType("float");
                    b.Property<DateTime?>("ExpiryDate").HasColumnType("datetime");
                    b.Property<string>("InsuranceProviderCode").HasMaxLength(30).IsUnicode(false).HasColumnType("varchar(30)").HasComment("Lookup from InsuranceProviderMaster");
                    b.Property<string>("InsuranceSchemeNo").HasMaxLength(50).IsUnicode(false).HasColumnType("varchar(50)").HasComment("Lookup from InsuranceSchemeMaster with InsuranceType = 'MPF'");
                    b.Property<string>("InsuranceType").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("General Definition, 'INSURANCETYPE'");
                    b.Property<string>("MemberNo").HasMaxLength(50).IsUnicode(false).HasColumnType("varchar(50)");
                    b.Property<string>("RecursiveType").HasMaxLength(5).IsUnicode(false).HasColumnType("varchar(5)").HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once");
                    b.Property<string>("ShortDescription").HasMaxLength(100).HasColumnType("nvarchar(100)");
                    b.HasKey("Id");
                    b.HasIndex("EmployeeGuid");
                    b.HasIndex("InsuranceProviderCode");
                    b.ToTable("EmployeeInsurances");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeLeave",
                b =>
                {
                    // The primary key is (EmployeeGuid, LeaveDate, LeaveId). LeaveId is an
                    // identity, so it alone is already unique. The other two key columns make any
                    // row lookup need all three values.
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier").HasComment("(EmployeeGuid, LeaveDate, LeaveId) as prim key");
                    b.Property<DateTime>("LeaveDate").HasColumnType("datetime");
                    // This is an identity inside a composite key. SQL Server fills it on insert,
                    // and EF reads it back to complete the key.
                    b.Property<int>("LeaveId").ValueGeneratedOnAdd().HasColumnType("int");
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("LeaveId"), 1L, 1);
                    b.Property<bool?>("Approved").HasColumnType("bit");
                    b.Property<DateTime?>("EndTime").HasColumnType("datetime");
                    b.Property<bool?>("IsAnnualLeave").HasColumnType("bit");
                    // This optional link points to the approval record. A leave row can exist
                    // before or without an approval.
                    b.Property<Guid?>("LeaveApprovalGuid").HasColumnType("uniqueidentifier");
                    b.Property<string>("LeaveReason").HasMaxLength(200).HasColumnType("nvarchar(200)");
                    b.Property<string>("LeaveTypeCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)");
                    b.Property<double?>("NoOfDay").HasColumnType("float");
                    b.Property<bool?>("RequireSubsitute").HasColumnType("bit");
                    b.Property<DateTime?>("StartTime").HasColumnType("datetime");
                    b.Property<Guid?>("SubsituteEmployeeGuid").HasColumnType("uniqueidentifier");
                    b.HasKey("EmployeeGuid", "LeaveDate", "LeaveId");
                    b.HasIndex("LeaveApprovalGuid");
                    b.HasIndex("LeaveTypeCode");
                    b.ToTable("EmployeeLeave");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeLeaveApproval",
                b =>
                {
                    // The key is this lower-case "guid" property. It carries no value generation
                    // in this model, so the caller creates the Guid before insert.
                    b.Property<Guid>("guid").HasColumnType("uniqueidentifier");
                    b.Property<DateTime?>("ApplicationDate").HasColumnType("datetime");
                    b.Property<string>("ApplyReason").HasMaxLength(100).HasColumnType("nvarchar(100)");
                    b.Property<Guid?>("ApplyingManGuid").HasColumnType("uniqueidentifier");
                    b.Property<Guid?>("ApprovalManGuid").HasColumnType("uniqueidentifier");
                    b.Property<DateTime?>("ApproveTime").HasColumnType("datetime");
                    b.Property<string>("Comments").HasMaxLength(200).HasColumnType("nvarchar(200)");
                    b.Property<Guid?>("EmployeeGuid").HasColumnType("uniqueidentifier").HasComment("(EmployeeGuid, LeaveDate) as prim key");
                    b.Property<bool?>("IsAnnualLeave").HasColumnType("bit").HasComment("Is Annual Leave");
                    // This is date here, while EmployeeLeave.LeaveDate is datetime. Matching the
                    // two by value must allow for the time part on the leave side.
                    b.Property<DateTime?>("LeaveDate").HasColumnType("date");
                    // LeaveDate and LeaveId here are plain columns with no foreign key to
                    // EmployeeLeave. The enforced link runs the other way, through
                    // EmployeeLeave.LeaveApprovalGuid.
                    b.Property<int?>("LeaveId").HasColumnType("int");
                    // The status is a signed smallint. Only -2, -1, 0 and 1 are listed. A null
                    // status is allowed by the column and falls outside those four states.
                    b.Property<short?>("Status").HasColumnType("smallint").HasComment("-2, Cancelled, -1 - Rejected, 0 - Pending for Approval, 1 - Approved");
                    b.HasKey("guid");
                    b.HasIndex("EmployeeGuid");
                    b.ToTable("EmployeeLeaveApproval");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeLicenseCertification",
                b =>
                {
                    b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int").HasComment("For Key (baseEntity)");
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);
                    b.Property<string>("CertName").HasMaxLength(100).HasColumnType("nvarchar(100)").HasComment("Certification Name");
                    b.Property<string>("CertType").HasMaxLength(20).IsUnicode(false).HasColumnType("varchar(20)").HasComment("General Definition, DefineType = 'CERTTYPE'");
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    b.Property<DateTime?>("ExpiryDate").HasColumnType("datetime");
                    b.Property<Guid?>("FileGuid").HasColumnType("uniqueidentifier");
                    b.Property<DateTime?>("FileUploadTimeUtc").HasColumnType("datetime");
                    b.Property<DateTime?>("IssueDate").HasColumnType("datetime");
                    b.Property<string>("IssueOrganization").HasMaxLength(100).HasColumnType("nvarchar(100)").HasComment("Issue Organization");
                    b.Property<string>("Remarks").HasMaxLength(100).HasColumnType("nvarchar(100)");
                    b.HasKey("Id");
                    b.HasIndex("EmployeeGuid");
                    b.ToTable("EmployeeLicenseCertifications");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeMaster",
                b =>
                {
                    // EmployeeGuid is the key every employee-owned table points at. The separate
                    // guid column further down is not the key and has no index here.
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier").HasComment("Use baseGuidEntity definition in domain class");
                    b.Property<int?>("AnnualLeaveDay").HasColumnType("int").HasComment("No. of Days of Annual Leave");
                    b.Property<string>("ApproveComments").HasMaxLength(200).HasColumnType("nvarchar(200)");
                    b.Property<DateTime?>("ApproveDate").HasColumnType("datetime");
                    b.Property<string>("ApproveMan").HasMaxLength(50).IsUnicode(false).HasColumnType("varchar(50)");
                    b.Property<string>("BankAccNo").HasMaxLength(50).HasColumnType("nvarchar(50)").HasComment("Bank Account Name");
                    b.Property<string>("BankBranchName").HasMaxLength(50).HasColumnType("nvarchar(50)").HasComment("Bank Branch Name");
                    b.Property<string>("BankCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Lookup SystemGeneralDef with DefineType = 'BANK'");
                    b.Property<string>("BankHolderName").HasMaxLength(100).HasColumnType("nvarchar(100)").HasComment("Bank Holder Name");
                    b.Property<string>("BankName").HasMaxLength(100).HasColumnType("nvarchar(100)").HasComment("Bank Name");
                    b.Property<string>("ChiGivenName").HasMaxLength(20).HasColumnType("nvarchar(20)").HasComment("Chinese Given Name");
                    b.Property<string>("ChiSurname").HasMaxLength(20).HasColumnType("nvarchar(20)").HasComment("Chinese Surname");
                    b.Property<DateTime?>("CreateTimeUtc").HasColumnType("datetime").HasComment("Create Time");
                    b.Property<string>("CurrencyCode").HasMaxLength(10).HasColumnType("nvarchar(10)");
                    // This is the current department by code. There is no foreign key, so it is
                    // not checked against DepartmentDef. Together with CurrentPositionCode it is
                    // expected to match a DepartmentPositionDef key pair, but the database does
                    // not enforce the pair.
                    b.Property<string>("CurrenetDepartmentCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Lookup in DepartmentDef, Current Department Code");
                    b.Property<double?>("CurrentBaseSalary").HasColumnType("float").HasComment("Current Base Salary");
                    b.Property<string>("CurrentPositionCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Lookup in DepartmentPositionDef, Current Position Code");
                    b.Property<DateTime?>("DateOfBirth").HasColumnType("datetime");
                    b.Property<DateTime?>("DateOfEntry").HasColumnType("datetime").HasComment("Entry Date");
                    // The probation end can be moved later, so it is not derived from DateOfEntry.
                    b.Property<DateTime?>("DateOfProbationEnd").HasColumnType("datetime").HasComment("Date of Probation End (Can be extend)");
                    b.Property<DateTime?>("DateOfResign").HasColumnType("datetime").HasComment("Leave Date");
                    b.Property<string>("DefaultRosterCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)");
                    // Employee codes are varchar(50) with no unique index in this model. Two
                    // employees can share a code unless the application prevents it.
                    b.Property<string>("EmployeeCode").HasMaxLength(50).IsUnicode(false).HasColumnType("varchar(50)").HasComment("Always name as 'Code' if the type varchar/navarchar,   name as 'Id' if the type is 'int'");
                    b.Property<string>("EmployeeType").HasMaxLength(10).HasColumnType("nvarchar(10)");
                    b.Property<string>("FirstName").HasMaxLength(100).HasColumnType("nvarchar(100)").HasComment("First Name  (English or Foreign Name in ID Card)");
                    b.Property<string>("Gender").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Lookup SystemGeneralDef with DefineType = 'GENDER'");
                    b.Property<bool?>("HasMultipleNationality").HasColumnType("bit");
                    b.Property<string>("HolidaySet").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Lookup SystemGeneralDef with DefineType = 'HOLIDAYSET'");
                    // Home and mail addresses are plain ints into an outside address store. There
                    // is no foreign key here.
                    b.Property<int?>("HomeAddressId").HasColumnType("int").HasComment("Use framework Address Service with CRecCode = 'HR'");
                    b.Property<string>("HomePhone").HasMaxLength(30).IsUnicode(false).HasColumnType("varchar(30)").HasComment("Home Phone");
                    b.Property<DateTime?>("IddocExpiryDate").HasColumnType("datetime").HasColumnName("IDDocExpiryDate").HasComment("Expiry Date for the ID Card");
                    b.Property<string>("IddocIssuePlace").HasMaxLength(100).HasColumnType("nvarchar(100)").HasColumnName("IDDocIssuePlace").HasComment("Issue Place of the ID Card, Allow Custom Input (No needed to lookup)");
                    b.Property<string>("IddocNo").HasMaxLength(100).HasColumnType("nvarchar(100)").HasColumnName("IDDocNo").HasComment("Any ID Card No   (HKID, USID, Passport, Working VISA)");
                    b.Property<string>("IddocType").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasColumnName("IDDocType").HasComment("Lookup SystemGeneralDef with DefineType = 'IDDOCTYPE'");
                    b.Property<string>("LastName").HasMaxLength(100).HasColumnType("nvarchar(100)").HasComment("Last Name  (English or Foreign Name in ID Card)");
                    b.Property<string>("LeaveReason").HasMaxLength(200).HasColumnType("nvarchar(200)").HasComment("Leave Reason");
                    b.Property<int?>("MailAddressId").HasColumnType("int").HasComment("Use framework Address Service with CRecCode = 'HR'");
                    b.Property<string>("MaritalStatus").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Lookup SystemGeneralDef with DefineType = 'MARITAL'");
                    b.Property<string>("MobilePhone").HasMaxLength(30).IsUnicode(false).HasColumnType("varchar(30)").HasComment("Mobile Phone");
                    // This is the number of off days per month that scheduling should plan. The
                    // smallint range allows negatives, and nothing here rejects them.
                    b.Property<short?>("MonthlyOffDay").HasColumnType("smallint").HasComment("No. of Days of Monthly Off day to schedule");
                    b.Property<DateTime?>("MpfaccountCreationDate").HasColumnType("datetime").HasColumnName("MPFAccountCreationDate").HasComment("MPF Account Creation Date");
                    b.Property<string>("MpfproviderCode").HasMaxLength(30).IsUnicode(false).HasColumnType("varchar(30)").HasColumnName("MPFProviderCode").HasComment("Lookup from InsuranceProviderMaster");
                    b.Property<string>("MpfschemeNo").HasMaxLength(50).IsUnicode(false).HasColumnType("varchar(50)").HasColumnName("MPFSchemeNo").HasComment("Lookup from InsuranceSchemeList with InsuranceType = 'MPF'");
                    b.Property<string>("NameTitle").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Lookup System General with DefineType = 'NAMETITLE'");
                    b.Property<string>("Nationality").HasMaxLength(100).HasColumnType("nvarchar(100)").HasComment("Allow Custom Input (No needed to lookup)");
                    // This is the only required string column on EmployeeMaster. Inserting an
                    // employee without an OT compensation code fails with a NOT NULL error. The
                    // code is not a foreign key, so a value absent from OverTimeCompensationDef is
                    // still accepted.
                    b.Property<string>("OtcompensationCode").IsRequired().HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasColumnName("OTCompensationCode").HasComment("Lookup OverTimeCompensationDef");
                    b.Property<string>("OtherName").HasMaxLength(100).HasColumnType("nvarchar(100)").HasComment("Other Name  (English or Foreign Name in ID Card)");
                    b.Property<string>("OtherNationalities").HasMaxLength(200).HasColumnType("nvarchar(200)");
                    b.Property<string>("PaymentMethod").HasMaxLength(30).IsUnicode(false).HasColumnType("varchar(30)").HasComment("Payment Method");
                    b.Property<string>("PersonalEmail").HasMaxLength(100).HasColumnType("nvarchar(100)").HasComment("Email should use nvarchar for most case");
                    b.Property<int?>("PictureId").HasColumnType("int").HasComment("Photo Picture");
                    b.Property<string>("PlaceOfBirth").HasMaxLength(100).HasColumnType("nvarchar(100)").HasComment("Allow Custom Input (No needed to lookup)");
                    b.Property<string>("RecuitmentSource").HasMaxLength(50).HasColumnType("nvarchar(50)");
                    b.Property<string>("Remarks").HasColumnType("ntext");
                    b.Property<double?>("SalaryApply").HasColumnType("float");
                    b.Property<string>("SalaryFormula").HasMaxLength(30).IsUnicode(false).HasColumnType("varchar(30)").HasComment("Formula for Calculation");
                    b.Property<string>("SalaryType").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Lookup SystemGeneralDef with DefineType = 'SALARYTYPE'");
                    // This is the only foreign key that EmployeeMaster itself holds (see the
                    // relationship below). A null status is allowed.
                    b.Property<int?>("StatusId").HasColumnType("int").HasComment("Lookup to EmployeeStatusDef   (** Table Named as Def means definition)");
                    b.Property<string>("TaxationCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Taxation Code");
                    b.Property<string>("TaxationCountryCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Country lookup SystemGeneralDef  with DefineType = 'COUNTRY'");
                    b.Property<string>("UpdateMan").HasMaxLength(50).IsUnicode(false).HasColumnType("varchar(50)");
                    b.Property<DateTime?>("UpdateTimeUtc").HasColumnType("datetime").HasComment("Update Time");
                    b.Property<string>("UpdateZone").HasMaxLength(50).IsUnicode(false).HasColumnType("varchar(50)");
                    b.Property<string>("WorkingEmail").HasMaxLength(100).HasColumnType("nvarchar(100)").HasComment("Working Email (Company email)");
                    // This is a second, non-nullable Guid beside the key. It is not generated
                    // here, so inserts have to set it; otherwise Guid.Empty is stored.
                    b.Property<Guid>("guid").HasColumnType("uniqueidentifier");
                    // The constraint keeps the spelling PK_EmployeeMasater. Several foreign key
                    // names below reuse it, so renaming it also needs those names changed.
                    b.HasKey("EmployeeGuid").HasName("PK_EmployeeMasater");
                    b.HasIndex("StatusId");
                    b.ToTable("EmployeeMaster");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeOtherDocument",
                b =>
                {
                    // This Id is not value-generated, so callers supply it.
                    b.Property<int>("Id").HasColumnType("int").HasComment("For Key (baseEntity)");
                    b.Property<Guid?>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    b.Property<string>("FileDescription").HasMaxLength(200).HasColumnType("nvarchar(200)");
                    b.Property<string>("FileGroup").HasMaxLength(200).HasColumnType("nvarchar(200)");
                    b.Property<Guid?>("FileGuid").HasColumnType("uniqueidentifier");
                    b.Property<DateTime?>("FileUploadTime").HasColumnType("datetime");
                    b.HasKey("Id");
                    b.HasIndex("EmployeeGuid");
                    b.ToTable("EmployeeOtherDocuments");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeOverTimeApproval",
                b =>
                {
                    // The key is a caller-supplied varchar(10) code. One approval groups many
                    // per-employee detail rows through it.
                    b.Property<string>("OtapplyCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasColumnName("OTApplyCode");
                    b.Property<DateTime?>("ApplicationDate").HasColumnType("datetime");
                    b.Property<string>("ApplyReason").HasMaxLength(200).HasColumnType("nvarchar(200)");
                    b.Property<Guid?>("ApplyingManGuid").HasColumnType("uniqueidentifier");
                    b.Property<Guid?>("ApprovalManGuid").HasColumnType("uniqueidentifier");
                    b.Property<DateTime?>("ApprovalTime").HasColumnType("datetime");
                    b.Property<string>("Comment").HasMaxLength(100).HasColumnType("nvarchar(100)");
                    // The status values are the same as on EmployeeLeaveApproval.Status.
                    b.Property<short?>("Status").HasColumnType("smallint").HasComment("-2, Cancelled, -1 - Rejected, 0 - Pending for Approval, 1 - Approved");
                    b.Property<string>("UpdateMan").HasMaxLength(50).IsUnicode(false).HasColumnType("varchar(50)");
                    b.Property<DateTime?>("UpdateTime").HasColumnType("datetime");
                    b.Property<string>("UpdateZone").HasMaxLength(50).IsUnicode(false).HasColumnType("varchar(50)");
                    b.HasKey("OtapplyCode").HasName("PK_NEW_EmployeeOTApproval_1");
                    b.ToTable("EmployeeOverTimeApproval");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeOverTimeDetail",
                b =>
                {
                    // The key (OtapplyCode, EmployeeGuid) allows one detail row per employee per
                    // OT application. A second shift for the same employee under the same code
                    // needs a new application.
                    b.Property<string>("OtapplyCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasColumnName("OTApplyCode");
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    b.Property<DateTime?>("EndTime").HasColumnType("datetime");
                    // These three site columns have no foreign key here, unlike attendance and
                    // roster rows, so the post point is not checked.
                    b.Property<string>("PostPointCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)");
                    b.Property<string>("SiteAreaCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)");
                    b.Property<string>("SiteCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)");
                    b.Property<DateTime?>("StartTime").HasColumnType("datetime");
                    b.HasKey("OtapplyCode", "EmployeeGuid");
                    b.HasIndex("EmployeeGuid");
                    b.ToTable("EmployeeOverTimeDetails");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeePerformanceReview",
                b =>
                {
                    b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int");
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);
                    // The scores are nullable ints with no range set in the model. Any scale is
                    // accepted.
                    b.Property<int?>("Attendance").HasColumnType("int");
                    b.Property<int?>("ClientRating").HasColumnType("int");
                    b.Property<string>("Comments").HasColumnType("ntext");
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    b.Property<int?>("JobKnowledge").HasColumnType("int");
                    b.Property<DateTime?>("ReviewDate").HasColumnType("datetime");
                    // This holds a Guid with no foreign key, so it is not checked against
                    // EmployeeMaster.
                    b.Property<Guid?>("Supervisor").HasColumnType("uniqueidentifier");
                    b.Property<int?>("WorkQuality").HasColumnType("int");
                    b.HasKey("Id");
                    b.HasIndex("EmployeeGuid");
                    b.ToTable("EmployeePerformanceReviews");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeePositionChange",
                b =>
                {
                    b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int").HasComment("For Key (baseEntity)");
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);
                    // The link is optional. A position change may exist without an approval row,
                    // and then ApprovalGuid is null.
                    b.Property<Guid?>("ApprovalGuid").HasColumnType("uniqueidentifier").HasComment("Relate to Promotion Approval Record");
                    b.Property<string>("DepartmentCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)");
                    b.Property<DateTime?>("EffectiveDate").HasColumnType("datetime");
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    b.Property<Guid?>("FileGuid").HasColumnType("uniqueidentifier").HasComment("Related Document (If applicable)");
                    b.Property<DateTime?>("FileUploadTime").HasColumnType("datetime");
                    b.Property<int>("PictureId").HasColumnType("int");
                    // The change type is a lookup under a fixed DefineType in SystemGeneralDef and
                    // is not checked by a foreign key.
                    b.Property<string>("PositionChangeType").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("General Definition, DefineType = 'POSCHGTYPE'");
                    b.Property<string>("PositionCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)");
                    b.Property<string>("Remarks").HasMaxLength(200).HasColumnType("nvarchar(200)");
                    b.HasKey("Id");
                    b.HasIndex("ApprovalGuid");
                    b.HasIndex("EmployeeGuid");
                    // This index supports the two-column foreign key to DepartmentPositionDef.
                    // Both columns must be set for the link to be checked.
                    b.HasIndex("DepartmentCode", "PositionCode");
                    b.ToTable("EmployeePositionChanges");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeePositionChangeApproval",
                b =>
                {
                    // The key is a caller-supplied Guid. Both position changes and salary changes
                    // hang off it.
                    b.Property<Guid>("ApprovalGuid").HasColumnType("uniqueidentifier");
                    b.Property<string>("ApplicationCode").HasMaxLength(30).IsUnicode(false).HasColumnType("varchar(30)");
                    b.Property<DateTime?>("ApplicationDate").HasColumnType("datetime");
                    b.Property<Guid?>("ApplicationMan").HasColumnType("uniqueidentifier");
                    b.Property<Guid?>("ApproveMan").HasColumnType("uniqueidentifier");
                    b.Property<DateTime?>("ApproveTime").HasColumnType("datetime");
                    b.Property<string>("Comments").HasColumnType("ntext");
                    b.Property<DateTime?>("EffectiveDate").HasColumnType("datetime");
                    b.Property<Guid?>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    // Old and new salary are stored side by side. For example, 18000 to 19500
                    // records a rise of 1500 without needing the salary history.
                    b.Property<double?>("NewBaseSalary").HasColumnType("float");
                    b.Property<string>("NewDepartmentCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)");
                    b.Property<string>("NewPositionCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)");
                    b.Property<double?>("OriginBaseSalary").HasColumnType("float");
                    b.Property<string>("OriginDepartmentCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Original Department Code");
                    b.Property<string>("OriginPositionCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Original Department Name");
                    b.Property<string>("PromteType").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("General Definition, DefineType = 'EMP_PROMOTETYPE'");
                    b.Property<short?>("Status").HasColumnType("smallint").HasComment("-2, Cancelled, -1 - Rejected, 0 - Pending for Approval, 1 - Approved");
                    // This is a second non-nullable Guid beside the key ApprovalGuid. Inserts must
                    // set it, or Guid.Empty is stored.
                    b.Property<Guid>("guid").HasColumnType("uniqueidentifier");
                    b.HasKey("ApprovalGuid").HasName("PK_EmployeePromotionApprovals");
                    b.HasIndex("EmployeeGuid");
                    b.ToTable("EmployeePositionChangeApprovals");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeProofOfIdentityDoc",
                b =>
                {
                    b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int").HasComment("For Key (baseEntity)");
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    b.Property<DateTime?>("ExpiryDate").HasColumnType("datetime");
                    b.Property<Guid?>("FileGuid").HasColumnType("uniqueidentifier");
                    b.Property<DateTime?>("FileUploadTimeUtc").HasColumnType("datetime");
                    b.Property<string>("IddocFileName").HasMaxLength(100).HasColumnType("nvarchar(100)").HasColumnName("IDDocFileName").HasComment("ID Document File Name");
                    b.Property<string>("IddocNo").HasMaxLength(100).HasColumnType("nvarchar(100)").HasColumnName("IDDocNo").HasComment("ID Card No");
                    b.Property<string>("IddocType").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasColumnName("IDDocType").HasComment("Lookup SystemGeneralDef with DefineType = 'IDDOCTYPE'");
                    // Nothing in the model keeps IsDefault true on at most one document per
                    // employee.
                    b.Property<bool?>("IsDefault").HasColumnType("bit").HasComment("Default ID Card Image");
                    b.Property<DateTime?>("IssueDate").HasColumnType("datetime");
                    b.Property<int>("PictureId").HasColumnType("int");
                    b.HasKey("Id");
                    b.HasIndex("EmployeeGuid");
                    b.ToTable("EmployeeProofOfIdentityDocs");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeRewardPenalty",
                b =>
                {
                    b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int").HasComment("For Key (baseEntity)");
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);
                    b.Property<DateTime?>("EffectiveDate").HasColumnType("datetime");
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    b.Property<Guid?>("FileGuid").HasColumnType("uniqueidentifier");
                    b.Property<DateTime?>("FileUploadTime").HasColumnType("datetime");
                    // Penalty and reward are separate columns, so one row can carry both. The wage
                    // master keeps matching PenaltyAmount and RewardAmount totals.
                    b.Property<double?>("PenaltyAmount").HasColumnType("float").HasComment("Penatly by Money");
                    b.Property<string>("Reason").HasColumnType("ntext");
                    b.Property<double?>("RewardAmount").HasColumnType("float").HasComment("Reward by Money");
                    // The property is RpType but the column is RP_Type.
                    b.Property<string>("RpType").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasColumnName("RP_Type").HasComment("General Definiation, DefineType = 'EM_RP'");
                    b.Property<Guid?>("Supervisor").HasColumnType("uniqueidentifier");
                    b.HasKey("Id");
                    b.HasIndex("EmployeeGuid");
                    b.ToTable("EmployeeRewardPenalty");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeRosterPlanning",
                b =>
                {
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    // The key (EmployeeGuid, RosterDate) allows one planned roster row per
                    // employee per datetime value. The column is datetime, not date, so rows for
                    // the same day at different times do not collide.
                    b.Property<DateTime>("RosterDate").HasColumnType("datetime");
                    b.Property<bool?>("IsHalfDay").HasColumnType("bit");
                    b.Property<string>("PostPointCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("");
                    b.Property<string>("RosterCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)");
                    b.Property<string>("SclassCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasColumnName("SClassCode");
                    b.Property<string>("SiteAreaCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("");
                    b.Property<string>("SiteCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)");
                    // This is a non-nullable Guid outside the key. Inserts must set it.
                    b.Property<Guid>("guid").HasColumnType("uniqueidentifier");
                    b.HasKey("EmployeeGuid", "RosterDate");
                    b.HasIndex("RosterCode");
                    b.HasIndex("SclassCode");
                    b.HasIndex("SiteCode", "SiteAreaCode", "PostPointCode");
                    b.ToTable("EmployeeRosterPlanning");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeSalaryChange",
                b =>
                {
                    b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int").HasComment("For Key (baseEntity)");
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);
                    // The link reuses EmployeePositionChangeApprovals, so a salary change is
                    // approved through the same record as a promotion.
                    b.Property<Guid?>("ApprovalGuid").HasColumnType("uniqueidentifier").HasComment("Relate to Promotion Approval Record");
                    b.Property<double?>("BaseSalary").HasColumnType("float").HasComment("Base Salary");
                    // Currency is varchar(5) here but nvarchar(30) or varchar(10) in other tables.
                    // Values longer than 5 characters fit there but not here.
                    b.Property<string>("CurrencyCode").HasMaxLength(5).IsUnicode(false).HasColumnType("varchar(5)").HasComment("Currency");
                    // EffectiveDate and ValidToDate bound a salary period. Nothing in the model
                    // stops periods for one employee from overlapping, or makes ValidToDate later
                    // than EffectiveDate.
                    b.Property<DateTime?>("EffectiveDate").HasColumnType("datetime").HasComment("Effective Start Date");
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    b.Property<string>("Remarks").HasMaxLength(200).HasColumnType("nvarchar(200)");
                    b.Property<DateTime?>("ValidToDate").HasColumnType("datetime").HasComment("Valid To End Date");
                    b.HasKey("Id");
                    b.HasIndex("ApprovalGuid");
                    b.HasIndex("EmployeeGuid");
                    b.ToTable("EmployeeSalaryChanges");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeServiceSiteMapping",
                b =>
                {
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    b.Property<string>("SiteCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)");
                    b.Property<string>("SiteAreaCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("");
                    b.Property<string>("PostPointCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("");
                    b.Property<Guid>("guid").HasColumnType("uniqueidentifier");
                    // The key covers the full post-point address, so an employee can be mapped to
                    // many posts but to each post only once. When an area or post does not apply,
                    // the "NA" code fills that slot, since key columns cannot be null.
                    b.HasKey("EmployeeGuid", "SiteCode", "SiteAreaCode", "PostPointCode");
                    b.HasIndex("SiteCode", "SiteAreaCode", "PostPointCode");
                    b.ToTable("EmployeeServiceSiteMapping");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeSkill",
                b =>
                {
                    b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int").HasComment("For Key (baseEntity)");
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);
                    b.Property<string>("Description").HasMaxLength(200).HasColumnType("nvarchar(200)");
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    b.Property<string>("SkillCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Skill Code for pre-defined skill, can be empty for non-common code");
                    b.Property<string>("SkillLevel").HasMaxLength(200).HasColumnType("nvarchar(200)").HasComment("Skill Level in Text");
                    b.Property<string>("SkillName").HasMaxLength(200).HasColumnType("nvarchar(200)").HasComment("Skill Name");
                    b.Property<int?>("SkillScore").HasColumnType("int").HasComment("Score or Rate for this Skill");
                    b.Property<string>("SkillType").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("General Definition, DefineType = 'SKILLTYPE'");
                    b.HasKey("Id");
                    b.HasIndex("EmployeeGuid");
                    b.ToTable("EmployeeSkills");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeStatusDef",
                b =>
                {
                    // StatusId is a caller-chosen int, not an identity. It must be set explicitly
                    // on insert.
                    b.Property<int>("StatusId").HasColumnType("int").HasComment("Status Id   (Not use Identity, therefore should use baseCustomKeyEntity)");
                    b.Property<int?>("DisplayOrder").HasColumnType("int").HasComment("For Sorting Use");
                    b.Property<string>("StatusName").HasMaxLength(50).HasColumnType("nvarchar(50)").HasComment("Definied Status Name");
                    b.HasKey("StatusId");
                    b.ToTable("EmployeeStatusDef");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeTaxation",
                b =>
                {
                    b.Property<string>("TaxationCode").HasMaxLength(10).HasColumnType("nvarchar(10)");
                    // The type is given only as varchar(50), with no max length on the property,
                    // so EF validation does not stop longer strings. SQL Server rejects them on
                    // save.
                    b.Property<string>("TaxationItemName").HasColumnType("varchar(50)");
                    // This is the only money column stored as decimal(18,2). Every other amount in
                    // this model is float. Values are rounded to 2 places here; for example,
                    // 123.456 is stored as 123.46.
                    b.Property<decimal>("TaxationPaymentAmount").HasColumnType("decimal(18,2)");
                    b.HasKey("TaxationCode");
                    b.ToTable("EmployeeTaxations");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeTranning",
                b =>
                {
                    b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int").HasComment("For Key (baseEntity)");
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);
                    // The rate is on a 0–100 scale, so 85 means 85 percent, not 0.85.
                    b.Property<double?>("AttandanceRate").HasColumnType("float").HasComment("AttandanceRate   (0-100)");
                    b.Property<string>("CourseCode").HasMaxLength(30).IsUnicode(false).HasColumnType("varchar(30)");
                    b.Property<string>("CourseName").HasMaxLength(200).HasColumnType("nvarchar(200)");
                    b.Property<double?>("Cpt").HasColumnType("float").HasColumnName("CPT").HasComment("CPT Point Counting");
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    b.Property<Guid?>("FileGuid").HasColumnType("uniqueidentifier").HasComment("If File has certification");
                    b.Property<DateTime?>("FileUploadDate").HasColumnType("datetime");
                    b.Property<double?>("FullScore").HasColumnType("float").HasComment("Full Score");
                    b.Property<int>("PictureId").HasColumnType("int");
                    b.Property<string>("Remarks").HasMaxLength(200).HasColumnType("nvarchar(200)");
                    b.Property<double?>("Score").HasColumnType("float").HasComment("Score for this Course");
                    b.Property<DateTime?>("TrainingDate").HasColumnType("datetime");
                    b.Property<string>("TrainingType").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("General Definition, DefineType = 'TRAININGTYPE'");
                    b.HasKey("Id");
                    b.HasIndex("EmployeeGuid");
                    b.ToTable("EmployeeTrannings");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeWagesAllowanceDetail",
                b =>
                {
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    b.Property<string>("WagesDateCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)");
                    // RecId is an identity inside the key (EmployeeGuid, WagesDateCode, RecId).
                    // Any number of allowance lines per employee per wage period is allowed,
                    // including repeats of the same item code.
                    b.Property<int>("RecId").ValueGeneratedOnAdd().HasColumnType("int");
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("RecId"), 1L, 1);
                    b.Property<double?>("AllowanceAmount").HasColumnType("float");
                    b.Property<string>("AllowanceItemCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)");
                    b.Property<string>("AllowanceItemName").HasMaxLength(200).HasColumnType("nvarchar(200)");
                    b.Property<string>("CurrencyCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)");
                    // The first two key columns are also the foreign key to EmployeeWagesMaster,
                    // so every detail line needs a wage master row for the same employee and
                    // period.
                    b.HasKey("EmployeeGuid", "WagesDateCode", "RecId");
                    b.HasIndex("AllowanceItemCode");
                    b.ToTable("EmployeeWagesAllowanceDetails");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeWagesDeductionDetail",
                b =>
                {
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    b.Property<string>("WagesDateCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)");
                    b.Property<int>("RecId").ValueGeneratedOnAdd().HasColumnType("int");
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("RecId"), 1L, 1);
                    b.Property<string>("CurrencyCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)");
                    b.Property<double?>("DeductionAmount").HasColumnType("float");
                    b.Property<string>("DeductionItemCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)");
                    b.Property<string>("DeductionItemName").HasMaxLength(200).HasColumnType("nvarchar(200)");
                    b.HasKey("EmployeeGuid", "WagesDateCode", "RecId");
                    b.HasIndex("DeductionItemCode");
                    b.ToTable("EmployeeWagesDeductionDetails");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeWagesMaster",
                b =>
                {
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    // The period code follows the year/month form shown in the comment, which
                    // takes 7 of the 10 characters. It is a string, so periods sort correctly only
                    // while every code keeps that same zero-padded form.
                    b.Property<string>("WagesDateCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("2022/11");
                    // The total columns are stored, not computed. TotalAmount is not derived by
                    // the database from the other amounts. Whoever writes the row keeps them
                    // consistent. For example, 15000 base + 1200 allowance + 800 OT − 300
                    // deduction gives 16700, before reward, penalty and the employee contribution
                    // are applied.
                    b.Property<double?>("AllowanceAmount").HasColumnType("float");
                    b.Property<double?>("BaseSalary").HasColumnType("float");
                    b.Property<string>("CurrencyCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)");
                    b.Property<double?>("DeductionAmount").HasColumnType("float");
                    // The property is MfpemployeeAmount but the column is MFPEmployeeAmount.
                    b.Property<double?>("MfpemployeeAmount").HasColumnType("float").HasColumnName("MFPEmployeeAmount");
                    b.Property<double?>("OverTimeAmount").HasColumnType("float");
                    b.Property<DateTime?>("PayableDate").HasColumnType("datetime").HasComment("");
                    b.Property<double?>("PenaltyAmount").HasColumnType("float").HasComment("");
                    b.Property<double?>("RewardAmount").HasColumnType("float").HasComment("");
                    b.Property<double?>("TotalAmount").HasColumnType("float").HasComment("");
                    b.Property<double?>("WorkDayAmount").HasColumnType("float");
                    // The key is one row per employee per wage period. Recalculating a period
                    // updates this row rather than adding a second one.
                    b.HasKey("EmployeeGuid", "WagesDateCode").HasName("PK_EmployeeWageRegis");
                    b.ToTable("EmployeeWagesMaster");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeWorkExperiance",
                b =>
                {
                    b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int").HasComment("For Key (baseEntity)");
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);
                    b.Property<string>("CompanyName").HasMaxLength(200).HasColumnType("nvarchar(200)").HasComment("Company Name");
                    // Country here is varchar(2), but varchar(5) on education history. A code
                    // longer than 2 characters is rejected in this table.
                    b.Property<string>("CountryCode").HasMaxLength(2).IsUnicode(false).HasColumnType("varchar(2)").HasComment("Country Code (Framework)");
                    b.Property<string>("DateRangeEnd").HasMaxLength(50).HasColumnType("nvarchar(50)").HasComment("Date End");
                    b.Property<string>("DateRangeStart").HasMaxLength(50).HasColumnType("nvarchar(50)").HasComment("Date From");
                    b.Property<int?>("DisplayOrder").HasColumnType("int").HasComment("Sorting");
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    b.Property<Guid?>("FileGuid").HasColumnType("uniqueidentifier");
                    b.Property<DateTime?>("FileUploadTimeUtc").HasColumnType("datetime");
                    b.Property<string>("JobTitle").HasMaxLength(100).HasColumnType("nvarchar(100)").HasComment("Job Title / Position");
                    b.Property<string>("ReasonOfLeave").HasMaxLength(100).HasColumnType("nvarchar(100)");
                    b.Property<string>("Remarks").HasMaxLength(200).HasColumnType("nvarchar(200)");
                    // ServiceYear is stored separately and not derived from the free-text date
                    // range above.
                    b.Property<double?>("ServiceYear").HasColumnType("float").HasComment("Job Service Year");
                    b.HasKey("Id");
                    b.HasIndex("EmployeeGuid");
                    b.ToTable("EmployeeWorkExperiances");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.HolidayDef",
                b =>
                {
                    b.Property<string>("HolidaySet").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Holiday Set");
                    // The key (HolidaySet, HolidayDate) gives each holiday set its own calendar.
                    // An employee picks up a set through EmployeeMaster.HolidaySet, which is not a
                    // foreign key.
                    b.Property<DateTime>("HolidayDate").HasColumnType("datetime").HasComment("Holiday Date");
                    b.Property<string>("Description").HasColumnType("ntext").HasComment("");
                    b.Property<string>("HolidayName").HasMaxLength(100).HasColumnType("nvarchar(100)").HasComment("Holiday Name");
                    b.Property<bool?>("IsHalfDay").HasColumnType("bit").HasComment("True - Half Day Holiday, False - Full Day Holiday");
                    // SalaryRate multiplies normal pay for that day. For example, a day worth 400
                    // at rate 1.5 pays 600. A half-day holiday at the same rate applies it to half
                    // that day.
                    b.Property<double?>("SalaryRate").HasColumnType("float").HasComment("SalaryRate - 1, 1.5x, 2.0x");
                    b.HasKey("HolidaySet", "HolidayDate").HasName("PK_HolidayDef_1");
                    b.ToTable("HolidayDef");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.InsuranceProviderMaster",
                b =>
                {
                    b.Property<string>("InsuranceProviderCode").HasMaxLength(30).IsUnicode(false).HasColumnType("varchar(30)").HasComment("baseCustomKeyEntity");
                    b.Property<string>("AgentCode").HasMaxLength(30).IsUnicode(false).HasColumnType("varchar(30)");
                    b.Property<string>("AgentName").HasMaxLength(100).HasColumnType("nvarchar(100)");
                    b.Property<string>("InsuranceProviderName").HasMaxLength(200).HasColumnType("nvarchar(200)").HasComment("Insurance Provider Name");
                    b.HasKey("InsuranceProviderCode");
                    b.ToTable("InsuranceProviderMaster");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.InsuranceSchmemeMaster",
                b =>
                {
                    b.Property<string>("InsuranceProviderCode").HasMaxLength(30).IsUnicode(false).HasColumnType("varchar(30)");
                    b.Property<string>("InsuranceSchemeNo").HasMaxLength(50).IsUnicode(false).HasColumnType("varchar(50)");
                    b.Property<string>("AccountOpenFormCode").HasMaxLength(50).IsUnicode(false).HasColumnType("varchar(50)");
                    b.Property<string>("AgentCode").HasMaxLength(30).IsUnicode(false).HasColumnType("varchar(30)");
                    b.Property<string>("AgentName").HasMaxLength(100).HasColumnType("nvarchar(100)");
                    b.Property<DateTime?>("ExpiryDate").HasColumnType("datetime");
                    b.Property<string>("InsuranceType").HasMaxLength(20).IsUnicode(false).HasColumnType("varchar(20)").HasComment("General Definition, 'INSURANCETYPE'");
                    b.Property<DateTime?>("IssueDate").HasColumnType("datetime");
                    b.Property<string>("Remarks").HasColumnType("ntext");
                    b.Property<string>("SchemeNo").HasMaxLength(100).HasColumnType("nvarchar(100)");
                    // Scheme numbers are unique only per provider, so lookups need both columns.
                    b.HasKey("InsuranceProviderCode", "InsuranceSchemeNo").HasName("PK_InsuranceSchmemeMaster_1");
                    b.ToTable("InsuranceSchmemeMaster");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.LeaveTypeDef",
                b =>
                {
                    b.Property<string>("LeaveTypeCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)");
                    b.Property<bool?>("IsHalfDay").HasColumnType("bit").HasComment("True - Half Day Leave, False - Full Day Leave");
                    b.Property<string>("LeaveTypeName").HasMaxLength(100).HasColumnType("nvarchar(100)");
                    // The rate is applied the same way as HolidayDef.SalaryRate. Rate 1 keeps full
                    // pay, and 0.5 would halve it.
                    b.Property<double?>("SalaryRate").HasColumnType("float").HasComment("SalaryRate - 1, 1.5x, 2.0x");
                    b.HasKey("LeaveTypeCode").HasName("PK_NEW_LeaveTypeDef");
                    b.ToTable("LeaveTypeDef");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.OverTimeCompensationDef",
                b =>
                {
                    // EmployeeMaster.OTCompensationCode refers to this code, but without a foreign
                    // key.
                    b.Property<string>("OtcompensationCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasColumnName("OTCompensationCode");
                    // ByHour chooses the unit the rates apply to. For example, with SalaryRate 1.5
                    // and an hourly wage of 60, one OT hour pays 90.
                    b.Property<bool?>("ByHour").HasColumnType("bit");
                    b.Property<string>("OtcompensationName").IsRequired().HasMaxLength(100).HasColumnType("nvarchar(100)").HasColumnName("OTCompensationName");
                    // The day-type rates replace SalaryRate on those days. Using the listed
                    // figures, with an hourly wage of 60, a Sunday hour at 2x pays 120 and a
                    // public-holiday hour at 3x pays 180.
                    b.Property<double?>("PublicHolidayRate").HasColumnType("float").HasComment("3X");
                    b.Property<double?>("SalaryRate").HasColumnType("float").HasComment("e.g. 1x 1.5x 2x   1.2X");
                    b.Property<double?>("SaturadayRate").HasColumnType("float");
                    b.Property<double?>("SundayRate").HasColumnType("float").HasComment("2X");
                    b.HasKey("OtcompensationCode").HasName("PK_OTCompensationDef");
                    b.ToTable("OverTimeCompensationDef");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.Payroll",
                b =>
                {
                    b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int");
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);
                    b.Property<double?>("Amount").HasColumnType("float").HasComment("");
                    b.Property<string>("CurrencyCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("");
                    b.Property<Guid?>("EmployeeGuid").HasColumnType("uniqueidentifier");
                    b.Property<int?>("FileId").HasColumnType("int");
                    b.Property<string>("FromAccount").HasMaxLength(100).IsUnicode(false).HasColumnType("varchar(100)");
                    // The pay method uses the listed codes 0, 1 and 2. Other smallint values and
                    // null are not rejected.
                    b.Property<short?>("PayMethod").HasColumnType("smallint").HasComment("0-AutoPayment, 1-Check, 2-Cash");
                    b.Property<DateTime?>("PayrollDate").HasColumnType("datetime");
                    b.Property<string>("Remarks").HasColumnType("ntext");
                    b.Property<string>("ToAccount").HasMaxLength(100).IsUnicode(false).HasColumnType("varchar(100)");
                    b.Property<string>("TransactionCode").HasMaxLength(200).IsUnicode(false).HasColumnType("varchar(200)");
                    b.Property<string>("UpdateMan").HasMaxLength(50).IsUnicode(false).HasColumnType("varchar(50)");
                    b.Property<DateTime?>("UpdateTime").HasColumnType("datetime");
                    b.Property<string>("UpdateZone").HasMaxLength(50).IsUnicode(false).HasColumnType("varchar(50)");
                    b.HasKey("Id");
                    b.HasIndex("EmployeeGuid");
                    b.ToTable("Payroll");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.ScheduleClassDef",
                b =>
                {
                    b.Property<string>("SclassCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasColumnName("SClassCode").HasComment("Schedule Class Code");
                    b.Property<DateTime?>("CheckInTime1").HasColumnType("datetime");
                    b.Property<DateTime?>("CheckInTime2").HasColumnType("datetime");
                    b.Property<DateTime?>("CheckInTime3").HasColumnType("datetime");
                    b.Property<DateTime?>("CheckOutTime1").HasColumnType("datetime");
                    b.Property<DateTime?>("CheckOutTime2").HasColumnType("datetime");
                    b.Property<DateTime?>("CheckOutTime3").HasColumnType("datetime");
                    b.Property<bool?>("IsHalfDay").HasColumnType("bit");
                    b.Property<string>("SclassName").HasMaxLength(100).HasColumnType("nvarchar(100)").HasColumnName("SClassName").HasComment("Schedule Class Name");
                    b.Property<short>("Status").HasColumnType("smallint");
                    // TimeSession gives how many of the three check-in/out pairs are in use. For
                    // example, with 2, CheckInTime3 and CheckOutTime3 are ignored.
                    b.Property<short?>("TimeSession").HasColumnType("smallint").HasComment("1 or 2 or 3");
                    b.HasKey("SclassCode");
                    b.ToTable("ScheduleClassDef");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.ScheduleRosterRule",
                b =>
                {
                    b.Property<string>("RosterCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Roster Code");
                    b.Property<bool?>("IsClassSequence").HasColumnType("bit").HasComment("Multiple Class Sequence");
                    b.Property<string>("RosterName").HasMaxLength(100).HasColumnType("nvarchar(100)").HasComment("Roster Name");
                    // This property and column name are identical here, and the column is
                    // nvarchar(10). The same code in ScheduleRosterSequence is varchar(10), and no
                    // foreign key links the two.
                    b.Property<string>("SSequenceCode").HasMaxLength(10).HasColumnType("nvarchar(10)").HasColumnName("SSequenceCode");
                    // A roster uses either a single class through this code or a sequence through
                    // SSequenceCode, chosen by IsClassSequence.
                    b.Property<string>("SclassCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasColumnName("SClassCode").HasComment("Single Class Code");
                    b.Property<bool?>("WorkOnHoliday").HasColumnType("bit").HasComment("Include Sunday");
                    b.Property<bool?>("WorkOnSat").HasColumnType("bit").HasComment("Include Holiday");
                    b.Property<bool?>("WorkOnSun").HasColumnType("bit").HasComment("Include Saturday");
                    b.HasKey("RosterCode");
                    b.HasIndex("SclassCode");
                    b.ToTable("ScheduleRosterRules");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.ScheduleRosterSequence",
                b =>
                {
                    b.Property<string>("SSequenceCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("SSequenceCode");
                    b.Property<string>("SclassCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasColumnName("SClassCode").HasComment("Schedule Class Code");
                    // The key (SSequenceCode, SclassCode, Day) allows one entry per day number per
                    // class. Day is an int, so the cycle length is the highest Day in the
                    // sequence.
                    b.Property<int>("Day").HasColumnType("int").HasComment("e.g. Day 1,2,3,4");
                    b.Property<bool?>("IsHalfDay").HasColumnType("bit").HasComment("Count as Half");
                    b.Property<bool?>("MustSubstitute").HasColumnType("bit").HasComment("Must assign Substitute Person");
                    b.Property<short>("Status").HasColumnType("smallint");
                    b.HasKey("SSequenceCode", "SclassCode", "Day").HasName("PK_RosterSequences");
                    b.HasIndex("SclassCode");
                    b.ToTable("ScheduleRosterSequence");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.ServiceSiteArea",
                b =>
                {
                    b.Property<string>("SiteCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("");
                    // "NA" stands in when a site has no areas, because SiteAreaCode is part of the
                    // key and cannot be null.
                    b.Property<string>("SiteAreaCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Default \"NA\" for not applicable");
                    b.Property<bool?>("Active").HasColumnType("bit");
                    b.Property<int?>("MapPictureId").HasColumnType("int");
                    b.Property<string>("SiteAreaName").HasMaxLength(100).HasColumnType("nvarchar(100)").HasComment("Site Area Name");
                    b.Property<string>("SiteAreaType").HasMaxLength(20).IsUnicode(false).HasColumnType("varchar(20)").HasComment("Lookup To General Definition");
                    b.HasKey("SiteCode", "SiteAreaCode");
                    b.ToTable("ServiceSiteAreas");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.ServiceSiteClassDateEmployeeMapping",
                b =>
                {
                    // This row assigns one employee to one post point, class and date.
                    b.Property<string>("SiteCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("");
                    b.Property<string>("SiteAreaCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("");
                    b.Property<string>("PostPointCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("");
                    b.Property<string>("SclassCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasColumnName("SClassCode").HasComment("");
                    b.Property<DateTime>("Date").HasColumnType("date").HasComment("");
                    b.Property<Guid>("EmployeeGuid").HasColumnType("uniqueidentifier").HasComment("");
                    // The six-column key means the same employee can be placed at the same post
                    // and date only once per class. Different classes on the same day are separate
                    // rows.
                    b.HasKey("SiteCode", "SiteAreaCode", "PostPointCode", "SclassCode", "Date", "EmployeeGuid").HasName("PK_SiteClassDateEmployee");
                    b.HasIndex("EmployeeGuid");
                    b.HasIndex("SclassCode");
                    // This index follows the column order PostPointCode, SiteCode, SiteAreaCode.
                    b.HasIndex("PostPointCode", "SiteCode", "SiteAreaCode");
                    b.ToTable("ServiceSiteClassDateEmployeeMapping");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.ServiceSiteFloorplanDocList",
                b =>
                {
                    b.Property<int>("FloorPlanDocListId").ValueGeneratedOnAdd().HasColumnType("int");
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("FloorPlanDocListId"), 1L, 1);
                    b.Property<int?>("DocId").HasColumnType("int");
                    b.Property<string>("DocName").HasMaxLength(100).HasColumnType("nvarchar(100)");
                    b.HasKey("FloorPlanDocListId").HasName("PK_SiteFloorplanDocList");
                    b.ToTable("ServiceSiteFloorplanDocList");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.ServiceSiteMaster",
                b =>
                {
                    b.Property<string>("SiteCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Site Code");
                    b.Property<bool?>("Active").HasColumnType("bit").HasComment("Alex: Default True");
                    b.Property<int?>("AddressId").HasColumnType("int").HasComment("Address ID");
                    b.Property<Guid?>("ClientGuid").HasColumnType("uniqueidentifier").HasComment("Client Guid");
                    b.Property<string>("ContactNo").HasMaxLength(50).IsUnicode(false).HasColumnType("varchar(50)").HasComment("Contract No");
                    b.Property<double?>("Latitude").HasColumnType("float");
                    b.Property<double?>("Longitude").HasColumnType("float");
                    b.Property<string>("SiteName").HasMaxLength(100).HasColumnType("nvarchar(100)").HasComment("Site Name");
                    b.Property<string>("SiteType").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Lookup to SystemGeneralDef");
                    b.HasKey("SiteCode");
                    b.ToTable("ServiceSiteMaster");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.ServiceSitePostPoint",
                b =>
                {
                    b.Property<string>("SiteCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("");
                    b.Property<string>("SiteAreaCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("");
                    // "NA" stands in for sites or areas without separate posts. This three-part
                    // key is what attendance, roster and mapping rows point at.
                    b.Property<string>("PostPointCode").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Default \"NA\" for not applicable");
                    b.Property<bool?>("Active").HasColumnType("bit");
                    // PosX and PosY are plain ints. The model gives them no unit and ties them to
                    // no particular map.
                    b.Property<int?>("PosX").HasColumnType("int");
                    b.Property<int?>("PosY").HasColumnType("int");
                    b.Property<string>("PostPointName").HasMaxLength(100).HasColumnType("nvarchar(100)").HasComment("Site Post Name");
                    b.HasKey("SiteCode", "SiteAreaCode", "PostPointCode");
                    b.ToTable("ServiceSitePostPoints");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.SystemGeneralDef",
                b =>
                {
                    // One table holds many lookup lists, with DefineType naming the list. Codes
                    // are unique only within a type, and with the case-insensitive collation "M"
                    // and "m" are the same key.
                    b.Property<string>("DefineType").HasMaxLength(20).IsUnicode(false).HasColumnType("varchar(20)").HasComment("Definition Type, can be anything, 'GENDERl, 'MARITAL'..... etc");
                    b.Property<string>("DefineKey").HasMaxLength(10).IsUnicode(false).HasColumnType("varchar(10)").HasComment("Define Key for Definition");
                    b.Property<bool?>("Active").HasColumnType("bit").HasComment("Is Active for Selection.  Alex: Default True");
                    b.Property<string>("DefineName").HasMaxLength(200).HasColumnType("nvarchar(200)").HasComment("Display Name");
                    b.Property<int?>("DisplayOrder").HasColumnType("int").HasComment("For Sorting Use");
                    b.HasKey("DefineType", "DefineKey");
                    b.ToTable("SystemGeneralDef");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.DepartmentPositionDef",
                b =>
                {
                    // Deleting a department also deletes all its positions through the database
                    // cascade. Position changes that point at those positions are not cascaded and
                    // block the delete while they exist.
                    b.HasOne("SecuritySystem.Api.Domain.DepartmentDef", "DeparmentCodeNavigation")
                        .WithMany("DepartmentPositionDefs")
                        .HasForeignKey("DeparmentCode")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeDeparmentPositionDef_EmployeeDeparmentDef");
                    b.Navigation("DeparmentCodeNavigation");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeAccommodation",
                b =>
                {
                    // This link is optional. With a null AccommodationCode the row stays valid and
                    // the foreign key is not checked.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeAccommodationDef", "AccommodationCodeNavigation")
                        .WithMany("EmployeeAccommodations")
                        .HasForeignKey("AccommodationCode")
                        .HasConstraintName("FK_EmployeeAccommodation_EmployeeAccommodationDef");
                    // Deleting an employee deletes their accommodation rows.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeAccommodations")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeHostelInfos_EmployeeMasater");
                    b.Navigation("AccommodationCodeNavigation");
                    b.Navigation("EmployeeGu");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeAllowance",
                b =>
                {
                    // This link is optional. Both the item code and the employee may be null on an
                    // allowance row.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeAllowancesDeductionItemDef", "AllowanceItemCodeNavigation")
                        .WithMany("EmployeeAllowances")
                        .HasForeignKey("AllowanceItemCode")
                        .HasConstraintName("FK_EmployeeAllowances_EmployeeAllowancesDeductionItemDef");
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeAllowances")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeAllowances_EmployeeMaster");
                    b.Navigation("AllowanceItemCodeNavigation");
                    b.Navigation("EmployeeGu");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeAnnualLeaveHistory",
                b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeAnnualLeaveHistories")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeAnnualLeaveHistory_EmployeeMaster");
                    b.Navigation("EmployeeGu");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeAttendance",
                b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeAttendances")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeAttendance_EmployeeMaster");
                    // The class link is optional. A null SclassCode records attendance with no
                    // planned class.
                    b.HasOne("SecuritySystem.Api.Domain.ScheduleClassDef", "SclassCodeNavigation")
                        .WithMany("EmployeeAttendances")
                        .HasForeignKey("SclassCode")
                        .HasConstraintName("FK_EmployeeAttendance_ScheduleClassDef");
                    // This is a three-column foreign key. SQL Server checks it only when all three
                    // columns are non-null.
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSitePostPoint", "ServiceSitePostPoint")
                        .WithMany("EmployeeAttendances")
                        .HasForeignKey("SiteCode", "SiteAreaCode", "PostPointCode")
                        .HasConstraintName("FK_EmployeeAttendance_ServiceSitePostPoints");
                    b.Navigation("EmployeeGu");
                    b.Navigation("SclassCodeNavigation");
                    b.Navigation("ServiceSitePostPoint");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeDeductionItem",
                b =>
                {
                    // The deduction line points at the shared allowance/deduction item table.
                    // Nothing checks that the item's type is "D".
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeAllowancesDeductionItemDef", "DedictionItemCodeNavigation")
                        .WithMany("EmployeeDeductionItems")
                        .HasForeignKey("DedictionItemCode")
                        .HasConstraintName("FK_EmployeeDeductionItems_EmployeeAllowancesDeductionItemDef");
                    // Deleting an employee deletes their recurring deduction lines.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeDeductionItems")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeDeductionItems_EmployeeMasater");
                    b.Navigation("DedictionItemCodeNavigation");
                    b.Navigation("EmployeeGu");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeDefaultAllowanceDeductionDef",
                b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeAllowancesDeductionItemDef", "DefaultItemCodeNavigation")
                        .WithMany("EmployeeDefaultAllowanceDeductionDefs")
                        .HasForeignKey("DefaultItemCode")
                        .HasConstraintName("FK_EmployeeDefaultAllowanceDeductionDef_EmployeeAllowancesDeductionItemDef");
                    b.Navigation("DefaultItemCodeNavigation");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeEducationHistory",
                b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeEducationHistories")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeEducationHistory_EmployeeMaster");
                    b.Navigation("EmployeeGu");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeFamilyContact",
                b =>
                {
                    // Deleting an employee deletes their family contacts.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeFamilyContacts")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeFamilyContacts_EmployeeMasater");
                    b.Navigation("EmployeeGu");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeHolidayDayType",
                b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeHolidayDayTypes")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeHolidayDayType_EmployeeMaster");
                    b.Navigation("EmployeeGu");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeIm",
                b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeIms")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeIMs_EmployeeMasater");
                    b.Navigation("EmployeeGu");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeInsurance",
                b =>
                {
                    // Deleting an employee deletes their insurance rows. The provider link beside
                    // it is optional and not cascaded.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeInsurances")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeInsurances_EmployeeMasater");
                    b.HasOne("SecuritySystem.Api.Domain.InsuranceProviderMaster", "InsuranceProviderCodeNavigation")
                        .WithMany("EmployeeInsurances")
                        .HasForeignKey("InsuranceProviderCode")
                        .HasConstraintName("FK_EmployeeInsurances_InsuranceProviderMaster");
                    b.Navigation("EmployeeGu");
                    b.Navigation("InsuranceProviderCodeNavigation");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeLeave",
                b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeLeaves")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeLeave_EmployeeMaster");
                    // This link is optional, and no cascade is set. Deleting an approval that
                    // still has leave rows pointing at it fails, or the rows must be cleared
                    // first.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeLeaveApproval", "LeaveApprovalGu")
                        .WithMany("EmployeeLeaves")
                        .HasForeignKey("LeaveApprovalGuid")
                        .HasConstraintName("FK_EmployeeLeave_EmployeeLeaveApproval");
                    b.HasOne("SecuritySystem.Api.Domain.LeaveTypeDef", "LeaveTypeCodeNavigation")
                        .WithMany("EmployeeLeaves")
                        .HasForeignKey("LeaveTypeCode")
                        .HasConstraintName("FK_NEW_Leave_NEW_LeaveTypeDef");
                    b.Navigation("EmployeeGu");
                    b.Navigation("LeaveApprovalGu");
                    b.Navigation("LeaveTypeCodeNavigation");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeLeaveApproval",
                b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeLeaveApprovals")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeLeaveApproval_EmployeeMaster");
                    b.Navigation("EmployeeGu");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeLicenseCertification",
                b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeLicenseCertifications")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeLicenseCertifications_EmployeeMasater");
                    b.Navigation("EmployeeGu");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeMaster",
                b =>
                {
                    // This link is optional. Deleting a status still used by employees is not
                    // cascaded.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeStatusDef", "Status")
                        .WithMany("EmployeeMasters")
                        .HasForeignKey("StatusId")
                        .HasConstraintName("FK_EmployeeMasater_EmployeeStatusDef");
                    b.Navigation("Status");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeOtherDocument",
                b =>
                {
                    // This link is optional, yet it cascades. Documents that have an employee are
                    // deleted with that employee; documents with a null EmployeeGuid are
                    // untouched.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeOtherDocuments")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_EmployeeOtherDocuments_EmployeeMasater");
                    b.Navigation("EmployeeGu");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeOverTimeDetail",
                b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeOverTimeDetails")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeOverTimeDetails_EmployeeMaster");
                    // Deleting an OT approval deletes all its per-employee detail rows.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeOverTimeApproval", "OtapplyCodeNavigation")
                        .WithMany("EmployeeOverTimeDetails")
                        .HasForeignKey("OtapplyCode")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeOverTimeDetails_EmployeeOverTimeApproval");
                    b.Navigation("EmployeeGu");
                    b.Navigation("OtapplyCodeNavigation");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeePerformanceReview",
                b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeePerformanceReviews")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeePerformanceReviews_EmployeeMasater");
                    b.Navigation("EmployeeGu");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeePositionChange",
                b =>
                {
                    // An approval can feed both position changes and salary changes. Neither link
                    // cascades, so those rows must be removed or unlinked before the approval is
                    // deleted.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeePositionChangeApproval", "ApprovalGu")
                        .WithMany("EmployeePositionChanges")
                        .HasForeignKey("ApprovalGuid")
                        .HasConstraintName("FK_EmployeePositionChanges_EmployeePositionChangeApprovals");
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeePositionChanges")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeePositionChanges_EmployeeMaster");
                    // This is a two-column foreign key to the department/position pair, checked
                    // only when both columns are non-null.
                    b.HasOne("SecuritySystem.Api.Domain.DepartmentPositionDef", "DepartmentPositionDef")
                        .WithMany("EmployeePositionChanges")
                        .HasForeignKey("DepartmentCode", "PositionCode")
                        .HasConstraintName("FK_EmployeePositionChanges_DepartmentPositionDef");
                    b.Navigation("ApprovalGu");
                    b.Navigation("DepartmentPositionDef");
                    b.Navigation("EmployeeGu");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeePositionChangeApproval",
                b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeePositionChangeApprovals")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeePromotionApprovals_EmployeeMasater");
                    b.Navigation("EmployeeGu");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeProofOfIdentityDoc",
                b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeProofOfIdentityDocs")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeProofOfIdentityDocs_EmployeeMasater");
                    b.Navigation("EmployeeGu");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeRewardPenalty",
                b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeRewardPenalties")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeRewardPunishments_EmployeeMasater");
                    b.Navigation("EmployeeGu");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeRosterPlanning",
                b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeRosterPlannings")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeRosterPlanning_EmployeeMaster");
                    b.HasOne("SecuritySystem.Api.Domain.ScheduleRosterRule", "RosterCodeNavigation")
                        .WithMany("EmployeeRosterPlannings")
                        .HasForeignKey("RosterCode")
                        .HasConstraintName("FK_EmployeeRosterPlanning_ScheduleRosterRules");
                    b.HasOne("SecuritySystem.Api.Domain.ScheduleClassDef", "SclassCodeNavigation")
                        .WithMany("EmployeeRosterPlannings")
                        .HasForeignKey("SclassCode")
                        .HasConstraintName("FK_EmployeeRosterPlanning_ScheduleClassDef");
                    // A roster row links to the site three ways: by site alone, by site and area,
                    // and by the full post point. Each foreign key is checked on its own, so a row
                    // with only SiteCode set satisfies the first and skips the other two.
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSiteMaster", "SiteCodeNavigation")
                        .WithMany("EmployeeRosterPlannings")
                        .HasForeignKey("SiteCode")
                        .HasConstraintName("FK_EmployeeRosterPlanning_ServiceSiteMaster");
                    // The navigation named Site points at ServiceSiteArea, not at
                    // ServiceSiteMaster. The site master navigation is SiteCodeNavigation.
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSiteArea", "Site")
                        .WithMany("EmployeeRosterPlannings")
                        .HasForeignKey("SiteCode", "SiteAreaCode")
                        .HasConstraintName("FK_EmployeeRosterPlanning_ServiceSiteAreas");
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSitePostPoint", "ServiceSitePostPoint")
                        .WithMany("EmployeeRosterPlannings")
                        .HasForeignKey("SiteCode", "SiteAreaCode", "PostPointCode")
                        .HasConstraintName("FK_EmployeeRosterPlanning_ServiceSitePostPoints");
                    b.Navigation("EmployeeGu");
                    b.Navigation("RosterCodeNavigation");
                    b.Navigation("SclassCodeNavigation");
                    b.Navigation("ServiceSitePostPoint");
                    b.Navigation("Site");
                    b.Navigation("SiteCodeNavigation");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeSalaryChange",
                b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeePositionChangeApproval", "ApprovalGu")
                        .WithMany("EmployeeSalaryChanges")
                        .HasForeignKey("ApprovalGuid")
                        .HasConstraintName("FK_EmployeeSalaryChanges_EmployeePositionChangeApprovals");
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeSalaryChanges")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeSalaryChanges_EmployeeMasater");
                    b.Navigation("ApprovalGu");
                    b.Navigation("EmployeeGu");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeServiceSiteMapping",
                b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeServiceSiteMappings")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeServiceSiteMapping_EmployeeMaster");
                    // All three site links are required here, because the site columns are part of
                    // this table's key and are never null.
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSiteMaster", "SiteCodeNavigation")
                        .WithMany("EmployeeServiceSiteMappings")
                        .HasForeignKey("SiteCode")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeServiceSiteMapping_ServiceSiteMaster");
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSiteArea", "Site")
                        .WithMany("EmployeeServiceSiteMappings")
                        .HasForeignKey("SiteCode", "SiteAreaCode")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeServiceSiteMapping_ServiceSiteAreas");
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSitePostPoint", "ServiceSitePostPoint")
                        .WithMany("EmployeeServiceSiteMappings")
                        .HasForeignKey("SiteCode", "SiteAreaCode", "PostPointCode")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeServiceSiteMapping_ServiceSitePostPoints");
                    b.Navigation("EmployeeGu");
                    b.Navigation("ServiceSitePostPoint");
                    b.Navigation("Site");
                    b.Navigation("SiteCodeNavigation");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeSkill",
                b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeSkills")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeSkills_EmployeeMasater");
                    b.Navigation("EmployeeGu");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeTranning",
                b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeTrannings")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeTrannings_EmployeeMasater");
                    b.Navigation("EmployeeGu");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeWagesAllowanceDetail",
                b =>
                {
                    // This cascade runs from the item definition. Deleting an allowance/deduction
                    // item also deletes every wage-detail line that used it, including lines in
                    // past periods.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeAllowancesDeductionItemDef", "AllowanceItemCodeNavigation")
                        .WithMany("EmployeeWagesAllowanceDetails")
                        .HasForeignKey("AllowanceItemCode")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_EmployeeWagesAllowanceDetails_EmployeeAllowancesDeductionItemDef");
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeWagesAllowanceDetails")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeWagesAllowanceDetails_EmployeeMaster");
                    // This composite foreign key ties each allowance line to its period row.
                    // Deleting an EmployeeWagesMaster row deletes its allowance lines.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeWagesMaster", "EmployeeWagesMaster")
                        .WithMany("EmployeeWagesAllowanceDetails")
                        .HasForeignKey("EmployeeGuid", "WagesDateCode")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeWagesAllowanceDetails_EmployeeWagesMaster");
                    b.Navigation("AllowanceItemCodeNavigation");
                    b.Navigation("EmployeeGu");
                    b.Navigation("EmployeeWagesMaster");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeWagesDeductionDetail",
                b =>
                {
                    // Deleting the item definition also deletes the deduction lines in every
                    // period, the same as for allowance lines.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeAllowancesDeductionItemDef", "DeductionItemCodeNavigation")
                        .WithMany("EmployeeWagesDeductionDetails")
                        .HasForeignKey("DeductionItemCode")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_EmployeeWagesDeductionDetails_EmployeeAllowancesDeductionItemDef");
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeWagesDeductionDetails")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeWagesDeductionDetails_EmployeeMaster");
                    // Deleting a wage master row deletes its deduction lines.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeWagesMaster", "EmployeeWagesMaster")
                        .WithMany("EmployeeWagesDeductionDetails")
                        .HasForeignKey("EmployeeGuid", "WagesDateCode")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeWagesDeductionDetails_EmployeeWagesMaster");
                    b.Navigation("DeductionItemCodeNavigation");
                    b.Navigation("EmployeeGu");
                    b.Navigation("EmployeeWagesMaster");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeWagesMaster",
                b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeWagesMasters")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeWagesMaster_EmployeeMaster");
                    b.Navigation("EmployeeGu");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeWorkExperiance",
                b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeWorkExperiances")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeJobHistory_EmployeeMasater");
                    b.Navigation("EmployeeGu");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.InsuranceSchmemeMaster",
                b =>
                {
                    // A scheme always needs an existing provider, and no cascade is set here. A
                    // provider with schemes cannot be deleted until its schemes are removed.
                    b.HasOne("SecuritySystem.Api.Domain.InsuranceProviderMaster", "InsuranceProviderCodeNavigation")
                        .WithMany("InsuranceSchmemeMasters")
                        .HasForeignKey("InsuranceProviderCode")
                        .IsRequired()
                        .HasConstraintName("FK_InsuranceSchmemeMaster_InsuranceProviderMaster");
                    b.Navigation("InsuranceProviderCodeNavigation");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.Payroll",
                b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("Payrolls")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_Payroll_EmployeeMaster");
                    b.Navigation("EmployeeGu");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.ScheduleRosterRule",
                b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.ScheduleClassDef", "SclassCodeNavigation")
                        .WithMany("ScheduleRosterRules")
                        .HasForeignKey("SclassCode")
                        .HasConstraintName("FK_ScheduleRosterRules_ScheduleClassDef");
                    b.Navigation("SclassCodeNavigation");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.ScheduleRosterSequence",
                b =>
                {
                    // Deleting a schedule class deletes every sequence entry that uses it. Roster
                    // rules and attendance that point at the class are not cascaded and block the
                    // delete while they exist.
                    b.HasOne("SecuritySystem.Api.Domain.ScheduleClassDef", "SclassCodeNavigation")
                        .WithMany("ScheduleRosterSequences")
                        .HasForeignKey("SclassCode")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_ScheduleRosterSequence_ScheduleClassDef");
                    b.Navigation("SclassCodeNavigation");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.ServiceSiteArea",
                b =>
                {
                    // Areas need an existing site, and there is no cascade. Deleting a site with
                    // areas fails until the areas are gone.
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSiteMaster", "SiteCodeNavigation")
                        .WithMany("ServiceSiteAreas")
                        .HasForeignKey("SiteCode")
                        .IsRequired()
                        .HasConstraintName("FK_ServiceSiteAreas_ServiceSiteMaster");
                    b.Navigation("SiteCodeNavigation");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.ServiceSiteClassDateEmployeeMapping",
                b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("ServiceSiteClassDateEmployeeMappings")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_ServiceSiteClassDateEmployeeMapping_EmployeeMaster");
                    b.HasOne("SecuritySystem.Api.Domain.ScheduleClassDef", "SclassCodeNavigation")
                        .WithMany("ServiceSiteClassDateEmployeeMappings")
                        .HasForeignKey("SclassCode")
                        .IsRequired()
                        .HasConstraintName("FK_SiteClassDateEmployee_ScheduleClassDef");
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSiteMaster", "SiteCodeNavigation")
                        .WithMany("ServiceSiteClassDateEmployeeMappings")
                        .HasForeignKey("SiteCode")
                        .IsRequired()
                        .HasConstraintName("FK_SiteClassDateEmployee_ServiceSiteMaster");
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSiteArea", "Site")
                        .WithMany("ServiceSiteClassDateEmployeeMappings")
                        .HasForeignKey("SiteCode", "SiteAreaCode")
                        .IsRequired()
                        .HasConstraintName("FK_SiteClassDateEmployee_ServiceSiteAreas");
                    // This foreign key lists its columns as SiteCode, SiteAreaCode, PostPointCode.
                    // EF matches them to the principal key by position, so the order here has to
                    // line up with how ServiceSitePostPoints' key is matched.
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSitePostPoint", "ServiceSitePostPoint")
                        .WithMany("ServiceSiteClassDateEmployeeMappings")
                        .HasForeignKey("SiteCode", "SiteAreaCode", "PostPointCode")
                        .IsRequired()
                        .HasConstraintName("FK_SiteClassDateEmployee_ServiceSitePostPoints");
                    b.Navigation("EmployeeGu");
                    b.Navigation("SclassCodeNavigation");
                    b.Navigation("ServiceSitePostPoint");
                    b.Navigation("Site");
                    b.Navigation("SiteCodeNavigation");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.ServiceSitePostPoint",
                b =>
                {
                    // Post points need an existing area, and the delete is not cascaded. The
                    // hierarchy site → area → post has to be removed bottom-up.
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSiteArea", "Site")
                        .WithMany("ServiceSitePostPoints")
                        .HasForeignKey("SiteCode", "SiteAreaCode")
                        .IsRequired()
                        .HasConstraintName("FK_ServiceSitePostPoints_ServiceSiteAreas");
                    b.Navigation("Site");
                });
            // The blocks from here on only name the collection side of relationships already set
            // up above. They add no columns or constraints; they keep the snapshot in step with
            // the navigation properties on the domain classes.
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.DepartmentDef",
                b =>
                {
                    b.Navigation("DepartmentPositionDefs");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.DepartmentPositionDef",
                b =>
                {
                    b.Navigation("EmployeePositionChanges");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeAccommodationDef",
                b =>
                {
                    b.Navigation("EmployeeAccommodations");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeAllowancesDeductionItemDef",
                b =>
                {
                    b.Navigation("EmployeeAllowances");
                    b.Navigation("EmployeeDeductionItems");
                    b.Navigation("EmployeeDefaultAllowanceDeductionDefs");
                    b.Navigation("EmployeeWagesAllowanceDetails");
                    b.Navigation("EmployeeWagesDeductionDetails");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeLeaveApproval",
                b =>
                {
                    b.Navigation("EmployeeLeaves");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeMaster",
                b =>
                {
                    // Every employee-owned table appears here. Adding a new employee child table
                    // without a matching entry leaves the snapshot out of step with the model, and
                    // the next migration picks up the difference.
                    b.Navigation("EmployeeAccommodations");
                    b.Navigation("EmployeeAllowances");
                    b.Navigation("EmployeeAnnualLeaveHistories");
                    b.Navigation("EmployeeAttendances");
                    b.Navigation("EmployeeDeductionItems");
                    b.Navigation("EmployeeEducationHistories");
                    b.Navigation("EmployeeFamilyContacts");
                    b.Navigation("EmployeeHolidayDayTypes");
                    b.Navigation("EmployeeIms");
                    b.Navigation("EmployeeInsurances");
                    b.Navigation("EmployeeLeaveApprovals");
                    b.Navigation("EmployeeLeaves");
                    b.Navigation("EmployeeLicenseCertifications");
                    b.Navigation("EmployeeOtherDocuments");
                    b.Navigation("EmployeeOverTimeDetails");
                    b.Navigation("EmployeePerformanceReviews");
                    b.Navigation("EmployeePositionChangeApprovals");
                    b.Navigation("EmployeePositionChanges");
                    b.Navigation("EmployeeProofOfIdentityDocs");
                    b.Navigation("EmployeeRewardPenalties");
                    b.Navigation("EmployeeRosterPlannings");
                    b.Navigation("EmployeeSalaryChanges");
                    b.Navigation("EmployeeServiceSiteMappings");
                    b.Navigation("EmployeeSkills");
                    b.Navigation("EmployeeTrannings");
                    b.Navigation("EmployeeWagesAllowanceDetails");
                    b.Navigation("EmployeeWagesDeductionDetails");
                    b.Navigation("EmployeeWagesMasters");
                    b.Navigation("EmployeeWorkExperiances");
                    b.Navigation("Payrolls");
                    b.Navigation("ServiceSiteClassDateEmployeeMappings");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeOverTimeApproval",
                b =>
                {
                    b.Navigation("EmployeeOverTimeDetails");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeePositionChangeApproval",
                b =>
                {
                    b.Navigation("EmployeePositionChanges");
                    b.Navigation("EmployeeSalaryChanges");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeStatusDef",
                b =>
                {
                    b.Navigation("EmployeeMasters");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.EmployeeWagesMaster",
                b =>
                {
                    b.Navigation("EmployeeWagesAllowanceDetails");
                    b.Navigation("EmployeeWagesDeductionDetails");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.InsuranceProviderMaster",
                b =>
                {
                    b.Navigation("EmployeeInsurances");
                    b.Navigation("InsuranceSchmemeMasters");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.LeaveTypeDef",
                b =>
                {
                    b.Navigation("EmployeeLeaves");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.ScheduleClassDef",
                b =>
                {
                    b.Navigation("EmployeeAttendances");
                    b.Navigation("EmployeeRosterPlannings");
                    b.Navigation("ScheduleRosterRules");
                    b.Navigation("ScheduleRosterSequences");
                    b.Navigation("ServiceSiteClassDateEmployeeMappings");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.ScheduleRosterRule",
                b =>
                {
                    b.Navigation("EmployeeRosterPlannings");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.ServiceSiteArea",
                b =>
                {
                    b.Navigation("EmployeeRosterPlannings");
                    b.Navigation("EmployeeServiceSiteMappings");
                    b.Navigation("ServiceSiteClassDateEmployeeMappings");
                    b.Navigation("ServiceSitePostPoints");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.ServiceSiteMaster",
                b =>
                {
                    b.Navigation("EmployeeRosterPlannings");
                    b.Navigation("EmployeeServiceSiteMappings");
                    b.Navigation("ServiceSiteAreas");
                    b.Navigation("ServiceSiteClassDateEmployeeMappings");
                });
            modelBuilder.Entity(
                "SecuritySystem.Api.Domain.ServiceSitePostPoint",
                b =>
                {
                    b.Navigation("EmployeeAttendances");
                    b.Navigation("EmployeeRosterPlannings");
                    b.Navigation("EmployeeServiceSiteMappings");
                    b.Navigation("ServiceSiteClassDateEmployeeMappings");
                });
#pragma warning restore 612, 618
        }
    }
}
