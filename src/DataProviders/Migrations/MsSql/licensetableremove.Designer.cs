using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using SecuritySystem.Api.Domain;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    public partial class licensetableremove : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The collation SQL_Latin1_General_CP1_CI_AS is case-insensitive and accent-sensitive.
            // Every string key in this model is compared under it. Codes such as "ab" and "AB" are
            // therefore the same key value and cannot both be inserted, while "e" and "é" stay
            // distinct. Lookups by code match regardless of the caller's casing.
            modelBuilder
                .UseCollation("SQL_Latin1_General_CP1_CI_AS")
                .HasAnnotation("ProductVersion", "7.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Identity columns default to seed 1 and increment 1. The first generated key is 1,
            // and each later insert adds 1 even when earlier rows were deleted or an insert was
            // rolled back, so gaps in the sequence are normal.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder, 1L, 1);

            // Departments are keyed by a code of up to 10 non-Unicode characters. Under the
            // case-insensitive collation, codes differing only in case collide.
            modelBuilder.Entity("SecuritySystem.Api.Domain.DepartmentDef", b =>
                {
                    b.Property<string>("DepartmentCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Department Code");

                    b.Property<string>("DeparmentName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    // The parent code forms the department tree, but no relationship is configured
                    // for it in this model. The database does not check that the parent exists,
                    // and nothing here prevents a department from naming itself or forming a
                    // cycle. Code that walks the tree has to stop on its own.
                    b.Property<string>("ParentDepartmentCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Tree structure");

                    // The key name stored here must match the constraint in the database. Renaming
                    // it in the model makes the next migration drop and recreate the primary key.
                    b.HasKey("DepartmentCode")
                        .HasName("PK_EmployeeDeparmentDef");

                    b.ToTable("DepartmentDef");
                });

            // A position exists only within a department. The key is the pair (DeparmentCode,
            // PositionCode), so the same PositionCode may appear once under each department.
            modelBuilder.Entity("SecuritySystem.Api.Domain.DepartmentPositionDef", b =>
                {
                    b.Property<string>("DeparmentCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Deparment Code");

                    b.Property<string>("PositionCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Position Code");

                    b.Property<string>("PositionName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Position Name");

                    // Because of this composite key, any reference to a position must carry both
                    // the department code and the position code, in this order.
                    b.HasKey("DeparmentCode", "PositionCode")
                        .HasName("PK_EmployeeDeparmentPositionDef");

                    b.ToTable("DepartmentPositionDef");
                });

            // Accommodation assignments get an identity Id. An employee may hold several rows,
            // since nothing makes EmployeeGuid unique.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAccommodation", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    // Nullable. A row with no AccommodationCode skips the foreign key check to
                    // EmployeeAccommodationDef.
                    b.Property<string>("AccommodationCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup in EmployeeAccommodationDef");

                    b.Property<string>("BedNo")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    // Required, and not nullable as a Guid. Each assignment belongs to exactly one
                    // employee and is removed with that employee through the cascade declared
                    // further down.
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Floor")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    // The cost columns are float. They hold binary approximations, so a stored 0.1
                    // plus 0.2 reads back as 0.30000000000000004. Sums of these values should be
                    // rounded before they are compared or shown.
                    b.Property<double?>("MealCost")
                        .HasColumnType("float")
                        .HasComment("");

                    b.Property<double?>("OtherCost")
                        .HasColumnType("float")
                        .HasComment("Other Fixed Fee");

                    b.Property<string>("OtherCostName")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<double?>("RentalCost")
                        .HasColumnType("float");

                    b.Property<string>("RoomNo")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.HasKey("Id");

                    // The index supports the foreign key lookup from the definition table, so
                    // deleting or changing a definition does not scan every assignment.
                    b.HasIndex("AccommodationCode");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeAccommodation");
                });

            // The accommodation definition is keyed by its own 10-character code. Assignments
            // point to it by that code, not by an identity.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAccommodationDef", b =>
                {
                    b.Property<string>("AccommodationCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    // Only an integer id to an address held elsewhere is stored. No relationship
                    // is declared here, so the database does not check it.
                    b.Property<int?>("AddressId")
                        .HasColumnType("int")
                        .HasComment("Use Address Service CRecType = ''");

                    // Capacity and OccupiedNum are independent smallint columns with a range of
                    // -32768 to 32767. The schema keeps no rule tying OccupiedNum to Capacity or
                    // to the count of assignment rows, so any such check lives in application
                    // code.
                    b.Property<short?>("Capacity")
                        .HasColumnType("smallint");

                    b.Property<string>("Class")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<double?>("Latitude")
                        .HasColumnType("float");

                    b.Property<double?>("Longitude")
                        .HasColumnType("float");

                    b.Property<short?>("OccupiedNum")
                        .HasColumnType("smallint");

                    // ntext has no length limit but cannot be compared with = or used in ORDER BY
                    // or indexes, so this column can only be read and written whole.
                    b.Property<string>("Remarks")
                        .HasColumnType("ntext");

                    b.Property<short?>("Status")
                        .HasColumnType("smallint");

                    b.HasKey("AccommodationCode");

                    b.ToTable("EmployeeAccommodationDef");
                });

            // AllowanceId has no identity and no ValueGeneratedOnAdd. The caller must supply a
            // unique key on every insert. Inserting a duplicate fails with a primary key
            // violation, and leaving it at 0 works only once.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAllowance", b =>
                {
                    b.Property<int>("AllowanceId")
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    // Nullable. An allowance without an item code is allowed and skips the foreign
                    // key check to the item definition.
                    b.Property<string>("AllowanceItemCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Allowance Code, Lookup in EmployeeAllowanceDef");

                    b.Property<string>("AllowanceItemName")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Allowance Name and Detail");

                    b.Property<double?>("Amount")
                        .HasColumnType("float")
                        .HasComment("Allowance in Money Amount");

                    b.Property<string>("CurrencyCode")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)")
                        .HasComment("");

                    b.Property<int?>("DisplayOrder")
                        .HasColumnType("int");

                    // EmployeeGuid is nullable here, unlike the other per-employee tables. The
                    // relationship to EmployeeMaster is optional, and rows with a null guid belong
                    // to no employee.
                    b.Property<Guid?>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    // This flag sets how Amount is read: as a ceiling for reimbursement or as a
                    // fixed sum per period. Payroll code must check it before adding Amount to
                    // wages.
                    b.Property<bool?>("IsReimbursement")
                        .HasColumnType("bit")
                        .HasComment("True - Amount is the Max, false - Amount is fixed for each period");

                    b.Property<DateTime?>("PayableDate")
                        .HasColumnType("datetime")
                        .HasComment("Payable Date for Once");

                    // RecursiveType holds a code of up to 5 characters. The comment lists
                    // one-letter codes M, Q, Y and O. The schema does not restrict the value, so
                    // other codes pass the database unchecked.
                    b.Property<string>("RecursiveType")
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)")
                        .HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once");

                    // The key is caller-assigned, as noted for AllowanceId above.
                    b.HasKey("AllowanceId");

                    b.HasIndex("AllowanceItemCode");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeAllowances");
                });

            // One definition table serves both allowances and deductions. AditemType tells them
            // apart, and the allowance, deduction, default and wage detail tables all point here
            // by AditemCode.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAllowancesDeductionItemDef", b =>
                {
                    // The property name and column name differ in case. Queries written in raw SQL
                    // must use ADItemCode.
                    b.Property<string>("AditemCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("ADItemCode")
                        .HasComment("Allowance / Deduction Item Code");

                    b.Property<string>("AditemName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasColumnName("ADItemName");

                    // A single character, "A" or "D" per the comment. The database does not
                    // enforce this, and the case-insensitive collation treats "a" and "A" as equal
                    // in comparisons.
                    b.Property<string>("AditemType")
                        .HasMaxLength(1)
                        .IsUnicode(false)
                        .HasColumnType("varchar(1)")
                        .HasColumnName("ADItemType")
                        .HasComment("A - Allowance, D - Deduction");

                    b.Property<int?>("DisplayOrder")
                        .HasColumnType("int");

                    b.Property<bool?>("IsReimbursement")
                        .HasColumnType("bit");

                    b.Property<string>("RecursiveType")
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)")
                        .HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once");

                    // Deleting an item definition cascades into EmployeeWagesAllowanceDetails and
                    // EmployeeWagesDeductionDetails, as configured below. It removes wage detail
                    // history for that item, while references from EmployeeAllowances,
                    // EmployeeDeductionItems and EmployeeDefaultAllowanceDeductionDef block the
                    // delete while they exist.
                    b.HasKey("AditemCode");

                    b.ToTable("EmployeeAllowancesDeductionItemDef");
                });

            // Annual leave history is keyed by employee and LeaveDate. There is one row per
            // employee per exact datetime value.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAnnualLeaveHistory", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    // LeaveDate is datetime and part of the key, so two values on the same day
                    // with different times are separate rows. Storing midnight values keeps one
                    // row per day.
                    b.Property<DateTime>("LeaveDate")
                        .HasColumnType("datetime")
                        .HasComment("Leave Start Date");

                    // The day counts are float, so half days such as 0.5 are stored exactly. Sums
                    // of fractions like 0.1 are not exact.
                    b.Property<double?>("AdjustDay")
                        .HasColumnType("float")
                        .HasComment("Additional Leave Day");

                    b.Property<double?>("DayBalance")
                        .HasColumnType("float")
                        .HasComment("");

                    b.Property<double?>("NoOfDay")
                        .HasColumnType("float")
                        .HasComment("No. of Day");

                    b.Property<string>("Remark")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Reason to Adjust Day");

                    // The relationship to EmployeeMaster below is required without cascade. An
                    // employee cannot be deleted while history rows exist, so these rows must be
                    // removed first.
                    b.HasKey("EmployeeGuid", "LeaveDate")
                        .HasName("PK_NEW_EmployeeAnnualLeaveBal");

                    b.ToTable("EmployeeAnnualLeaveHistory");
                });

            // Attendance holds one row per employee per calendar day. AttendedDate is a date
            // without a time part, so a second record for the same day is a key violation rather
            // than a new row.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAttendance", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("AttendedDate")
                        .HasColumnType("date");

                    b.Property<double?>("Adjustment")
                        .HasColumnType("float")
                        .HasComment("Penality or Award");

                    b.Property<string>("AlertRemark")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    // Three check-in and check-out pairs allow up to three work sessions a day.
                    // This matches ScheduleClassDef, whose TimeSession comment allows 1, 2 or 3
                    // sessions. Unused pairs stay null.
                    b.Property<DateTime?>("CheckInTime1")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("CheckInTime2")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("CheckInTime3")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("CheckOutTime1")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("CheckOutTime2")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("CheckOutTime3")
                        .HasColumnType("datetime");

                    b.Property<string>("CountableUnit")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<double?>("CountableValue")
                        .HasColumnType("float");

                    // The column name is OTCountableValue, while the property is OtcountableValue.
                    b.Property<double?>("OtcountableValue")
                        .HasColumnType("float")
                        .HasColumnName("OTCountableValue");

                    b.Property<double?>("OverTimeHour")
                        .HasColumnType("float");

                    // SiteCode, SiteAreaCode and PostPointCode together reference
                    // ServiceSitePostPoints. SQL Server checks a composite foreign key only when
                    // all three are non-null, so a row with any of them null is stored without a
                    // check.
                    b.Property<string>("PostPointCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<string>("Remarks")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    // The column name is SClassCode. It is a nullable reference to
                    // ScheduleClassDef.
                    b.Property<string>("SclassCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("SClassCode")
                        .HasComment("");

                    b.Property<string>("SiteAreaCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<string>("SiteCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<string>("Source")
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("varchar(20)")
                        .HasComment("");

                    b.Property<double?>("WorkHour")
                        .HasColumnType("float");

                    // The key is (EmployeeGuid, AttendedDate). Upserts for a day must target this
                    // pair, and the order matters for the clustered index: rows are grouped by
                    // employee, then by date.
                    b.HasKey("EmployeeGuid", "AttendedDate");

                    // Indexed to support the foreign key to ScheduleClassDef. Deleting a schedule
                    // class is blocked while attendance rows reference it, since no cascade is
                    // set.
                    b.HasIndex("SclassCode");

                    // The index column order matches the composite foreign key to
                    // ServiceSitePostPoints, site first, then area, then point.
                    b.HasIndex("SiteCode", "SiteAreaCode", "PostPointCode");

                    b.ToTable("EmployeeAttendance");
                });

            // Deduction items get an identity key. Several rows per employee and per item are
            // allowed.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeDeductionItem", b =>
                {
                    b.Property<int>("DeductionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DeductionId"), 1L, 1);

                    b.Property<double?>("Amount")
                        .HasColumnType("float");

                    // The column name uses the spelling ChargableDate. The comment says it applies
                    // to one-time items, so for recurring types it may be null.
                    b.Property<DateTime?>("ChargableDate")
                        .HasColumnType("datetime")
                        .HasComment("Payable Date for Once");

                    b.Property<string>("CurrencyCode")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)")
                        .HasComment("");

                    // The property and column are spelled DedictionItemCode. Renaming the property
                    // without mapping it back to this column makes the next migration rename or
                    // recreate the column.
                    b.Property<string>("DedictionItemCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup in EmployeeDedicationItemDef");

                    b.Property<string>("DedictionItemName")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<int?>("DisplayOrder")
                        .HasColumnType("int");

                    // Required. Deleting the employee cascades to these rows, as configured below.
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<bool?>("IsReimbursement")
                        .HasColumnType("bit");

                    b.Property<string>("RecursiveType")
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)")
                        .HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once");

                    b.HasKey("DeductionId");

                    b.HasIndex("DedictionItemCode");

                    b.HasIndex("EmployeeGuid");

                    // The table name is plural, EmployeeDeductionItems, while the entity name is
                    // singular.
                    b.ToTable("EmployeeDeductionItems");
                });

            // These are default allowance and deduction lines grouped by DefaultSetCode. Nothing
            // makes (DefaultSetCode, DefaultItemCode) unique, so the same item can appear twice in
            // one set.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeDefaultAllowanceDeductionDef", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Index, baseEntity");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    b.Property<double?>("DefaultAmount")
                        .HasColumnType("float")
                        .HasComment("Allowance/Deduction in Money Amount");

                    // The comment names EmployeeAllowanceDef, but the relationship below
                    // references EmployeeAllowancesDeductionItemDef.
                    b.Property<string>("DefaultItemCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Allowance/Deduction Code, Lookup in EmployeeAllowanceDef");

                    // The item type is kept again here and is not checked against ADItemType of
                    // the referenced definition. The two can disagree.
                    b.Property<string>("DefaultItemType")
                        .HasMaxLength(1)
                        .IsUnicode(false)
                        .HasColumnType("varchar(1)")
                        .HasComment("A - Allowance, D - Deduction");

                    // The set code is not a foreign key and has no index. Loading a set by
                    // DefaultSetCode scans the table.
                    b.Property<string>("DefaultSetCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("DefaultSetCode");

                    b.Property<int?>("DisplayOrder")
                        .HasColumnType("int");

                    b.Property<bool?>("IsReimbursement")
                        .HasColumnType("bit")
                        .HasComment("True - Amount is the Max, false - Amount is fixed for each period");

                    b.Property<string>("RecursiveType")
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)")
                        .HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once");

                    b.HasKey("Id");

                    b.HasIndex("DefaultItemCode");

                    b.ToTable("EmployeeDefaultAllowanceDeductionDef");
                });

            // Education history holds one row per entry, with an identity key and several rows
            // allowed per employee.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeEducationHistory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    b.Property<string>("AddtionalNotes")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    // CountryCode is varchar(5) here, but varchar(2) on EmployeeWorkExperiance. A
                    // 3- to 5-character code fits here and is truncated or rejected there.
                    b.Property<string>("CountryCode")
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)")
                        .HasComment("School Country");

                    // The date range is free text up to 50 characters, not a date type. Text sorts
                    // character by character, so "10" sorts before "9", and partial dates are
                    // accepted as written.
                    b.Property<string>("DateRangeEnd")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasComment("Date End");

                    b.Property<string>("DateRangeStart")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasComment("Date From");

                    b.Property<int?>("DisplayOrder")
                        .HasColumnType("int");

                    b.Property<string>("EducationLevelCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup to GeneralDef, DefineType = 'EDULEVEL'");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("FieldofStudy")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Major Subject of Courses");

                    b.Property<Guid?>("FileGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("FileUploadDate")
                        .HasColumnType("datetime");

                    // PictureId is a non-nullable int with no relationship. Every row carries a
                    // value, and 0 is what an unset C# int writes.
                    b.Property<int>("PictureId")
                        .HasColumnType("int");

                    // ntext cannot be compared or sorted in SQL, as noted for
                    // EmployeeAccommodationDef.Remarks.
                    b.Property<string>("Remarks")
                        .HasColumnType("ntext");

                    b.Property<string>("SchoolName")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("School name");

                    b.HasKey("Id");

                    // The relationship to EmployeeMaster is required without cascade. These rows
                    // block deleting the employee until they are removed.
                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeEducationHistory");
                });

            // Family contacts are ordered by DisplayOrder, a smallint. Nothing makes the order
            // unique per employee, so ties need a secondary sort such as Id.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeFamilyContact", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key, (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    b.Property<string>("ContactName")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Contact Person Name");

                    b.Property<short?>("DisplayOrder")
                        .HasColumnType("smallint")
                        .HasComment("Prority / Sorting");

                    b.Property<string>("Email")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Email");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    // Phone numbers are varchar(30) and non-Unicode. Digits, "+", spaces and
                    // dashes fit, and up to 30 characters are kept.
                    b.Property<string>("Mobile")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)")
                        .HasComment("Mobile Phone");

                    b.Property<string>("Relationship")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasComment("Relation with Employee");

                    b.Property<string>("Tel")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)")
                        .HasComment("Home Phone");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeFamilyContacts");
                });

            // The key is a bigint identity mapped to a lower-case "id" column, unlike the int Id
            // keys elsewhere.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeHolidayDayType", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("id");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("Id"), 1L, 1);

                    // ApplicableHoliday is nchar(10), fixed length. Shorter values come back
                    // padded with trailing spaces to 10 characters, so "ABC" reads as "ABC" plus 7
                    // spaces. SQL Server ignores trailing spaces in = comparisons, but C# string
                    // equality does not.
                    b.Property<string>("ApplicableHoliday")
                        .IsFixedLength(true)
                        .HasMaxLength(10)
                        .HasColumnType("nchar(10)")
                        .HasComment("");

                    // Nullable. The relationship to EmployeeMaster is optional and has no cascade.
                    b.Property<Guid?>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeHolidayDayType");
                });

            // Id has no identity and no ValueGeneratedOnAdd, so the caller supplies every key.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeIm", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    // AccountID holds the handle in the messaging system named by IMSystem.
                    // Nothing makes (IMSystem, AccountID) unique, so two employees can claim the
                    // same account.
                    b.Property<string>("AccountId")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasColumnName("AccountID")
                        .HasComment("ID for IM");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Imsystem")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasColumnName("IMSystem")
                        .HasComment("Instant Messenging System");

                    b.Property<string>("MappedEmail")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Mapped Email");

                    b.Property<string>("MappedMobile")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)")
                        .HasComment("Mapped Phone Number");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeIMs");
                });

            // Insurance policies are per employee with an identity key. Deleting the employee
            // cascades to them.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeInsurance", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    b.Property<DateTime?>("EffectiveDate")
                        .HasColumnType("datetime");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<double?>("EmployeePayAmount")
                        .HasColumnType("float");

                    b.Property<DateTime?>("ExpiryDate")
                        .HasColumnType("datetime");

                    // This column references InsuranceProviderMaster through an optional
                    // relationship, so a null provider code skips the check.
                    b.Property<string>("InsuranceProviderCode")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)")
                        .HasComment("Lookup from InsuranceProviderMaster");

                    // The scheme number is not a foreign key. InsuranceSchmemeMaster is keyed by
                    // (InsuranceProviderCode, InsuranceSchemeNo), and no relationship here checks
                    // that this pair exists.
                    b.Property<string>("InsuranceSchemeNo")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)")
                        .HasComment("Lookup from InsuranceSchemeMaster with InsuranceType = 'MPF'");

                    // The type is varchar(10) here, but InsuranceSchmemeMaster.InsuranceType is
                    // varchar(20). A type longer than 10 characters fits the scheme table but not
                    // this one.
                    b.Property<string>("InsuranceType")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("General Definition, 'INSURANCETYPE'");

                    b.Property<string>("MemberNo")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("RecursiveType")
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)")
                        .HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once");

                    b.Property<string>("ShortDescription")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.HasIndex("InsuranceProviderCode");

                    b.ToTable("EmployeeInsurances");
                });

            // The leave key is (EmployeeGuid, LeaveDate, LeaveId). LeaveId is also an identity and
            // is already unique alone. The other two columns only set the clustered order, by
            // employee then date.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeLeave", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier")
                        .HasComment("(EmployeeGuid, LeaveDate, LeaveId) as prim key");

                    // LeaveDate is datetime here but date on EmployeeLeaveApproval. Values copied
                    // from the approval come in at midnight, and values with a time part do not
                    // match a plain date.
                    b.Property<DateTime>("LeaveDate")
                        .HasColumnType("datetime");

                    // Because LeaveId is identity inside a composite key, inserts must leave it
                    // unset and let the database assign it, while EmployeeGuid and LeaveDate must
                    // be set by the caller.
                    b.Property<int>("LeaveId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("LeaveId"), 1L, 1);

                    b.Property<bool?>("Approved")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("EndTime")
                        .HasColumnType("datetime");

                    b.Property<bool?>("IsAnnualLeave")
                        .HasColumnType("bit");

                    // Links the leave to its approval record. It is optional, so leave rows can
                    // exist with no approval.
                    b.Property<Guid?>("LeaveApprovalGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("LeaveReason")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<string>("LeaveTypeCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    // NoOfDay is float, so half days such as 0.5 are allowed.
                    b.Property<double?>("NoOfDay")
                        .HasColumnType("float");

                    b.Property<bool?>("RequireSubsitute")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("StartTime")
                        .HasColumnType("datetime");

                    // The substitute is a bare guid with no relationship. It is not checked
                    // against EmployeeMaster.
                    b.Property<Guid?>("SubsituteEmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("EmployeeGuid", "LeaveDate", "LeaveId");

                    b.HasIndex("LeaveApprovalGuid");

                    b.HasIndex("LeaveTypeCode");

                    b.ToTable("EmployeeLeave");
                });

            // Approvals are keyed by a property named in lower case, "guid". The caller must
            // assign it, since no value generation is configured for the key.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeLeaveApproval", b =>
                {
                    b.Property<Guid>("guid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("ApplicationDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ApplyReason")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<Guid?>("ApplyingManGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("ApprovalManGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("ApproveTime")
                        .HasColumnType("datetime");

                    b.Property<string>("Comments")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    // Nullable and optional toward EmployeeMaster with no cascade. Approval rows
                    // whose EmployeeGuid is set block deleting that employee.
                    b.Property<Guid?>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier")
                        .HasComment("(EmployeeGuid, LeaveDate) as prim key");

                    b.Property<bool?>("IsAnnualLeave")
                        .HasColumnType("bit")
                        .HasComment("Is Annual Leave");

                    // LeaveDate and LeaveId are copied values with no relationship to
                    // EmployeeLeave. The link that is enforced runs the other way, through
                    // EmployeeLeave.LeaveApprovalGuid.
                    b.Property<DateTime?>("LeaveDate")
                        .HasColumnType("date");

                    b.Property<int?>("LeaveId")
                        .HasColumnType("int");

                    // Status is a smallint that the comment defines as -2 Cancelled, -1 Rejected,
                    // 0 Pending and 1 Approved. Null is also allowed and matches none of these.
                    b.Property<short?>("Status")
                        .HasColumnType("smallint")
                        .HasComment("-2, Cancelled, -1 - Rejected, 0 - Pending for Approval, 1 - Approved");

                    b.HasKey("guid");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeLeaveApproval");
                });

            // EmployeeMaster is the root of nearly every relationship in this model. Its key
            // EmployeeGuid is what the per-employee tables store in their EmployeeGuid columns.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeMaster", b =>
                {
                    // The key must be supplied by the caller. No value generation is configured,
                    // and an empty Guid would be accepted once.
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier")
                        .HasComment("Use baseGuidEntity definition in domain class");


                    // Entitlement is a whole number of days. Fractional adjustments are kept in
                    // EmployeeAnnualLeaveHistory.AdjustDay.
                    b.Property<int?>("AnnualLeaveDay")
                        .HasColumnType("int")
                        .HasComment("No. of Days of Annual Leave");

                    b.Property<string>("ApproveComments")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<DateTime?>("ApproveDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ApproveMan")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("BankAccNo")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasComment("Bank Account Name");

                    b.Property<string>("BankBranchName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasComment("Bank Branch Name");

                    // BankCode and the other DefineType lookups are stored as plain codes with no
                    // relationship. SystemGeneralDef is keyed by (DefineType, DefineKey), so
                    // resolving a code needs the DefineType named in the comment.
                    b.Property<string>("BankCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup SystemGeneralDef with DefineType = 'BANK'");

                    b.Property<string>("BankHolderName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Bank Holder Name");

                    b.Property<string>("BankName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Bank Name");

                    b.Property<string>("ChiGivenName")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)")
                        .HasComment("Chinese Given Name");

                    b.Property<string>("ChiSurname")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)")
                        .HasComment("Chinese Surname");

                    b.Property<DateTime?>("CreateTimeUtc")
                        .HasColumnType("datetime")
                        .HasComment("Create Time");

                    b.Property<string>("CurrencyCode")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    // The property and column are spelled CurrenetDepartmentCode.
                    // CurrentDepartmentCode and CurrentPositionCode are not foreign keys, so a
                    // code pair that does not exist in DepartmentPositionDef is accepted.
                    b.Property<string>("CurrenetDepartmentCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup in DepartmentDef, Current Department Code");

                    // The current salary is float, a copy next to EmployeeSalaryChanges. Nothing
                    // keeps it in step with the latest change row.
                    b.Property<double?>("CurrentBaseSalary")
                        .HasColumnType("float")
                        .HasComment("Current Base Salary");

                    b.Property<string>("CurrentPositionCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup in DepartmentPositionDef, Current Position Code");

                    b.Property<DateTime?>("DateOfBirth")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("DateOfEntry")
                        .HasColumnType("datetime")
                        .HasComment("Entry Date");

                    b.Property<DateTime?>("DateOfProbationEnd")
                        .HasColumnType("datetime")
                        .HasComment("Date of Probation End (Can be extend)");

                    b.Property<DateTime?>("DateOfResign")
                        .HasColumnType("datetime")
                        .HasComment("Leave Date");

                    // The default roster code has no relationship to ScheduleRosterRules, so a
                    // removed roster leaves this value dangling.
                    b.Property<string>("DefaultRosterCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    // The employee code is not the key and has no unique index, so duplicate
                    // employee codes are accepted.
                    b.Property<string>("EmployeeCode")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)")
                        .HasComment("Always name as 'Code' if the type varchar/navarchar,   name as 'Id' if the type is 'int'");

                    b.Property<string>("EmployeeType")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("FirstName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("First Name  (English or Foreign Name in ID Card)");

                    b.Property<string>("Gender")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup SystemGeneralDef with DefineType = 'GENDER'");

                    b.Property<bool?>("HasMultipleNationality")
                        .HasColumnType("bit");

                    // HolidaySet selects rows of HolidayDef, whose key starts with HolidaySet.
                    // There is no relationship, so an unknown set simply matches no holidays.
                    b.Property<string>("HolidaySet")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup SystemGeneralDef with DefineType = 'HOLIDAYSET'");

                    // These address ids point outside this model and are not checked.
                    b.Property<int?>("HomeAddressId")
                        .HasColumnType("int")
                        .HasComment("Use framework Address Service with CRecCode = 'HR'");

                    b.Property<string>("HomePhone")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)")
                        .HasComment("Home Phone");

                    b.Property<DateTime?>("IddocExpiryDate")
                        .HasColumnType("datetime")
                        .HasColumnName("IDDocExpiryDate")
                        .HasComment("Expiry Date for the ID Card");

                    b.Property<string>("IddocIssuePlace")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasColumnName("IDDocIssuePlace")
                        .HasComment("Issue Place of the ID Card, Allow Custom Input (No needed to lookup)");

                    b.Property<string>("IddocNo")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasColumnName("IDDocNo")
                        .HasComment("Any ID Card No   (HKID, USID, Passport, Working VISA)");

                    b.Property<string>("IddocType")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("IDDocType")
                        .HasComment("Lookup SystemGeneralDef with DefineType = 'IDDOCTYPE'");

                    b.Property<string>("LastName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Last Name  (English or Foreign Name in ID Card)");

                    b.Property<string>("LeaveReason")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Leave Reason");

                    b.Property<int?>("MailAddressId")
                        .HasColumnType("int")
                        .HasComment("Use framework Address Service with CRecCode = 'HR'");

                    b.Property<string>("MaritalStatus")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup SystemGeneralDef with DefineType = 'MARITAL'");

                    b.Property<string>("MobilePhone")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)")
                        .HasComment("Mobile Phone");

                    // MonthlyOffDay is a smallint, so its range is -32768 to 32767, and nothing
                    // limits it to the days in a month.
                    b.Property<short?>("MonthlyOffDay")
                        .HasColumnType("smallint")
                        .HasComment("No. of Days of Monthly Off day to schedule");

                    b.Property<DateTime?>("MpfaccountCreationDate")
                        .HasColumnType("datetime")
                        .HasColumnName("MPFAccountCreationDate")
                        .HasComment("MPF Account Creation Date");

                    b.Property<string>("MpfproviderCode")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)")
                        .HasColumnName("MPFProviderCode")
                        .HasComment("Lookup from InsuranceProviderMaster");

                    b.Property<string>("MpfschemeNo")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)")
                        .HasColumnName("MPFSchemeNo")
                        .HasComment("Lookup from InsuranceSchemeList with InsuranceType = 'MPF'");

                    b.Property<string>("NameTitle")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup System General with DefineType = 'NAMETITLE'");

                    b.Property<string>("Nationality")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Allow Custom Input (No needed to lookup)");

                    // The column is OTCompensationCode, a code for OverTimeCompensationDef with no
                    // relationship declared.
                    b.Property<string>("OtcompensationCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("OTCompensationCode")
                        .HasComment("Lookup OverTimeCompensationDef");

                    b.Property<string>("OtherName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Other Name  (English or Foreign Name in ID Card)");

                    b.Property<string>("OtherNationalities")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<string>("PaymentMethod")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)")
                        .HasComment("Payment Method");

                    b.Property<string>("PersonalEmail")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Email should use nvarchar for most case");

                    b.Property<int?>("PictureId")
                        .HasColumnType("int")
                        .HasComment("Photo Picture");

                    b.Property<string>("PlaceOfBirth")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Allow Custom Input (No needed to lookup)");

                    b.Property<string>("RecuitmentSource")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("Remarks")
                        .HasColumnType("ntext");

                    b.Property<double?>("SalaryApply")
                        .HasColumnType("float");

                    b.Property<string>("SalaryFormula")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)")
                        .HasComment("Formula for Calculation");

                    b.Property<string>("SalaryType")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup SystemGeneralDef with DefineType = 'SALARYTYPE'");

                    // StatusId is the one employee lookup enforced by a relationship, an optional
                    // one to EmployeeStatusDef. Null is allowed. A status that is still referenced
                    // cannot be deleted, since no cascade is set.
                    b.Property<int?>("StatusId")
                        .HasColumnType("int")
                        .HasComment("Lookup to EmployeeStatusDef   (** Table Named as Def means definition)");

                    b.Property<string>("TaxationCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Taxation Code");

                    b.Property<string>("TaxationCountryCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Country lookup SystemGeneralDef  with DefineType = 'COUNTRY'");

                    // Only UpdateMan, UpdateTimeUtc and UpdateZone are kept for changes. Earlier
                    // values are overwritten, so these columns hold the last change only.
                    b.Property<string>("UpdateMan")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.Property<DateTime?>("UpdateTimeUtc")
                        .HasColumnType("datetime")
                        .HasComment("Update Time");

                    b.Property<string>("UpdateZone")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("WorkingEmail")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Working Email (Company email)");

                    // A second guid column next to the key EmployeeGuid. It has no index or unique
                    // constraint, and no relationship uses it.
                    b.Property<Guid>("guid")
                        .HasColumnType("uniqueidentifier");

                    // The key constraint is named PK_EmployeeMasater. The name must stay as
                    // stored, or the next migration rebuilds the primary key.
                    b.HasKey("EmployeeGuid")
                        .HasName("PK_EmployeeMasater");

                    b.HasIndex("StatusId");

                    b.ToTable("EmployeeMaster");
                });

            // Id has no identity and no ValueGeneratedOnAdd, so the caller assigns keys.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeOtherDocument", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    // Nullable but cascading. Deleting an employee deletes that employee's
                    // documents, while rows with a null EmployeeGuid are never deleted this way.
                    b.Property<Guid?>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("FileDescription")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<string>("FileGroup")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<Guid?>("FileGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("FileUploadTime")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeOtherDocuments");
                });

            // Overtime applications are keyed by a caller-supplied code of up to 10 characters.
            // The details hang off this code and are deleted with it.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeOverTimeApproval", b =>
                {
                    b.Property<string>("OtapplyCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("OTApplyCode");

                    b.Property<DateTime?>("ApplicationDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ApplyReason")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<Guid?>("ApplyingManGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("ApprovalManGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("ApprovalTime")
                        .HasColumnType("datetime");

                    b.Property<string>("Comment")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    // The status values follow the same -2 to 1 scheme as the leave and position
                    // approvals.
                    b.Property<short?>("Status")
                        .HasColumnType("smallint")
                        .HasComment("-2, Cancelled, -1 - Rejected, 0 - Pending for Approval, 1 - Approved");

                    b.Property<string>("UpdateMan")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.Property<DateTime?>("UpdateTime")
                        .HasColumnType("datetime");

                    b.Property<string>("UpdateZone")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.HasKey("OtapplyCode")
                        .HasName("PK_NEW_EmployeeOTApproval_1");

                    b.ToTable("EmployeeOverTimeApproval");
                });

            // There is one detail row per employee per application. The key (OTApplyCode,
            // EmployeeGuid) prevents listing the same employee twice in one application.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeOverTimeDetail", b =>
                {
                    b.Property<string>("OtapplyCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("OTApplyCode");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    // Start and end are nullable datetimes with no rule that EndTime follows
                    // StartTime. Durations computed from them can be negative or missing.
                    b.Property<DateTime?>("EndTime")
                        .HasColumnType("datetime");

                    // These site fields have no relationship to the site tables, so they are not
                    // checked.
                    b.Property<string>("PostPointCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("SiteAreaCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("SiteCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<DateTime?>("StartTime")
                        .HasColumnType("datetime");

                    b.HasKey("OtapplyCode", "EmployeeGuid");

                    // The index exists because EmployeeGuid is the second key column and cannot
                    // use the primary key index alone for lookups by employee.
                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeOverTimeDetails");
                });

            // Review scores are int columns with no range checks. The scale is set only by
            // application code.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeePerformanceReview", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    b.Property<int?>("Attendance")
                        .HasColumnType("int");

                    b.Property<int?>("ClientRating")
                        .HasColumnType("int");

                    b.Property<string>("Comments")
                        .HasColumnType("ntext");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int?>("JobKnowledge")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ReviewDate")
                        .HasColumnType("datetime");

                    // Supervisor is a bare guid with no relationship to EmployeeMaster.
                    b.Property<Guid?>("Supervisor")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int?>("WorkQuality")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeePerformanceReviews");
                });

            // Position changes have an identity key. DepartmentCode and PositionCode together
            // reference DepartmentPositionDef.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeePositionChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    // This links the change to the approval that produced it. The relationship is
                    // optional, so changes entered without an approval have a null value here.
                    b.Property<Guid?>("ApprovalGuid")
                        .HasColumnType("uniqueidentifier")
                        .HasComment("Relate to Promotion Approval Record");

                    b.Property<string>("DepartmentCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<DateTime?>("EffectiveDate")
                        .HasColumnType("datetime");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("FileGuid")
                        .HasColumnType("uniqueidentifier")
                        .HasComment("Related Document (If applicable)");

                    b.Property<DateTime?>("FileUploadTime")
                        .HasColumnType("datetime");

                    // PictureId is a non-nullable int with no relationship, so unset values are
                    // written as 0.
                    b.Property<int>("PictureId")
                        .HasColumnType("int");

                    b.Property<string>("PositionChangeType")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("General Definition, DefineType = 'POSCHGTYPE'");

                    b.Property<string>("PositionCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("Remarks")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.HasKey("Id");

                    b.HasIndex("ApprovalGuid");

                    b.HasIndex("EmployeeGuid");

                    // The index column order matches the composite foreign key to
                    // DepartmentPositionDef. If either column is null, SQL Server skips the check.
                    b.HasIndex("DepartmentCode", "PositionCode");

                    b.ToTable("EmployeePositionChanges");
                });

            // Position change approvals are keyed by ApprovalGuid, assigned by the caller.
            // EmployeePositionChanges and EmployeeSalaryChanges both point back to it.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeePositionChangeApproval", b =>
                {
                    b.Property<Guid>("ApprovalGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("ApplicationCode")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)");

                    b.Property<DateTime?>("ApplicationDate")
                        .HasColumnType("datetime");

                    b.Property<Guid?>("ApplicationMan")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("ApproveMan")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("ApproveTime")
                        .HasColumnType("datetime");

                    b.Property<string>("Comments")
                        .HasColumnType("ntext");

                    b.Property<DateTime?>("EffectiveDate")
                        .HasColumnType("datetime");

                    b.Property<Guid?>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    // The old and new salary, department and position are stored side by side on
                    // the approval. Applying it means writing to EmployeeMaster and the change
                    // tables, since the schema does nothing on approval.
                    b.Property<double?>("NewBaseSalary")
                        .HasColumnType("float");

                    b.Property<string>("NewDepartmentCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("NewPositionCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<double?>("OriginBaseSalary")
                        .HasColumnType("float");

                    b.Property<string>("OriginDepartmentCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Original Department Code");

                    b.Property<string>("OriginPositionCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Original Department Name");

                    b.Property<string>("PromteType")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("General Definition, DefineType = 'EMP_PROMOTETYPE'");

                    b.Property<short?>("Status")
                        .HasColumnType("smallint")
                        .HasComment("-2, Cancelled, -1 - Rejected, 0 - Pending for Approval, 1 - Approved");

                    // A second guid column that no key, index or relationship uses.
                    b.Property<Guid>("guid")
                        .HasColumnType("uniqueidentifier");

                    // The key constraint is named PK_EmployeePromotionApprovals, which differs
                    // from the table name. It must be kept as stored.
                    b.HasKey("ApprovalGuid")
                        .HasName("PK_EmployeePromotionApprovals");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeePositionChangeApprovals");
                });

            // Identity documents have an identity key, with several per employee.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeProofOfIdentityDoc", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("ExpiryDate")
                        .HasColumnType("datetime");

                    b.Property<Guid?>("FileGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("FileUploadTimeUtc")
                        .HasColumnType("datetime");

                    b.Property<string>("IddocFileName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasColumnName("IDDocFileName")
                        .HasComment("ID Document File Name");

                    b.Property<string>("IddocNo")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasColumnName("IDDocNo")
                        .HasComment("ID Card No");

                    b.Property<string>("IddocType")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("IDDocType")
                        .HasComment("Lookup SystemGeneralDef with DefineType = 'IDDOCTYPE'");

                    // IsDefault marks one document as the default. No filtered unique index
                    // enforces at most one per employee, so several rows can carry true.
                    b.Property<bool?>("IsDefault")
                        .HasColumnType("bit")
                        .HasComment("Default ID Card Image");

                    b.Property<DateTime?>("IssueDate")
                        .HasColumnType("datetime");

                    b.Property<int>("PictureId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeProofOfIdentityDocs");
                });

            // Rewards and penalties are kept in one table. A row may fill RewardAmount,
            // PenaltyAmount, both or neither, and RP_Type is not checked against them.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeRewardPenalty", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    b.Property<DateTime?>("EffectiveDate")
                        .HasColumnType("datetime");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("FileGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("FileUploadTime")
                        .HasColumnType("datetime");

                    b.Property<double?>("PenaltyAmount")
                        .HasColumnType("float")
                        .HasComment("Penatly by Money");

                    b.Property<string>("Reason")
                        .HasColumnType("ntext");

                    b.Property<double?>("RewardAmount")
                        .HasColumnType("float")
                        .HasComment("Reward by Money");

                    // The column name is RP_Type with an underscore, while the property is RpType.
                    b.Property<string>("RpType")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("RP_Type")
                        .HasComment("General Definiation, DefineType = 'EM_RP'");

                    b.Property<Guid?>("Supervisor")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeRewardPenalty");
                });

            // The roster plan holds one row per employee per RosterDate value. RosterDate is
            // datetime, so non-midnight times create extra rows for the same day.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeRosterPlanning", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("RosterDate")
                        .HasColumnType("datetime");

                    b.Property<bool?>("IsHalfDay")
                        .HasColumnType("bit");

                    // The site columns take part in three overlapping foreign keys declared below:
                    // site only, site and area, and site, area and point. Each is checked only
                    // when all of its columns are non-null. A row with SiteCode set and the others
                    // null is checked against ServiceSiteMaster alone.
                    b.Property<string>("PostPointCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<string>("RosterCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("SclassCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("SClassCode");

                    b.Property<string>("SiteAreaCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<string>("SiteCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    // A guid column outside the key, with no index or relationship.
                    b.Property<Guid>("guid")
                        .HasColumnType("uniqueidentifier");

                    // Writing a plan for an existing (EmployeeGuid, RosterDate) pair must update
                    // the row, because an insert fails on the key.
                    b.HasKey("EmployeeGuid", "RosterDate");

                    b.HasIndex("RosterCode");

                    b.HasIndex("SclassCode");

                    b.HasIndex("SiteCode", "SiteAreaCode", "PostPointCode");

                    b.ToTable("EmployeeRosterPlanning");
                });

            // Salary history has an identity key. EffectiveDate and ValidToDate bound each period,
            // but no rule prevents overlapping periods for one employee.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeSalaryChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    b.Property<Guid?>("ApprovalGuid")
                        .HasColumnType("uniqueidentifier")
                        .HasComment("Relate to Promotion Approval Record");

                    b.Property<double?>("BaseSalary")
                        .HasColumnType("float")
                        .HasComment("Base Salary");

                    // CurrencyCode is varchar(5) here, while the wage tables use varchar(10) and
                    // EmployeeAllowances uses nvarchar(30). Codes longer than 5 characters do not
                    // fit here.
                    b.Property<string>("CurrencyCode")
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)")
                        .HasComment("Currency");

                    b.Property<DateTime?>("EffectiveDate")
                        .HasColumnType("datetime")
                        .HasComment("Effective Start Date");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Remarks")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<DateTime?>("ValidToDate")
                        .HasColumnType("datetime")
                        .HasComment("Valid To End Date");

                    b.HasKey("Id");

                    b.HasIndex("ApprovalGuid");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeSalaryChanges");
                });

            // This maps an employee to a post point. All four key columns are required, so an
            // employee assigned to a whole site must use placeholder area and post point codes.
            // The comments on ServiceSiteArea and ServiceSitePostPoint give "NA" as that default.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeServiceSiteMapping", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("SiteCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("SiteAreaCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<string>("PostPointCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<Guid>("guid")
                        .HasColumnType("uniqueidentifier");

                    // Because the key leads with EmployeeGuid, looking up all employees of a post
                    // point cannot use it, hence the separate index on the site columns.
                    b.HasKey("EmployeeGuid", "SiteCode", "SiteAreaCode", "PostPointCode");

                    b.HasIndex("SiteCode", "SiteAreaCode", "PostPointCode");

                    b.ToTable("EmployeeServiceSiteMapping");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeSkill", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    b.Property<string>("Description")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    // The comment allows an empty skill code. No relationship checks it.
                    b.Property<string>("SkillCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Skill Code for pre-defined skill, can be empty for non-common code");

                    b.Property<string>("SkillLevel")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Skill Level in Text");

                    b.Property<string>("SkillName")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Skill Name");

                    b.Property<int?>("SkillScore")
                        .HasColumnType("int")
                        .HasComment("Score or Rate for this Skill");

                    b.Property<string>("SkillType")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("General Definition, DefineType = 'SKILLTYPE'");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeSkills");
                });

            // Status ids are supplied by the caller and not generated. Changing one that
            // EmployeeMaster rows reference fails, since the relationship has no cascade.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeStatusDef", b =>
                {
                    b.Property<int>("StatusId")
                        .HasColumnType("int")
                        .HasComment("Status Id   (Not use Identity, therefore should use baseCustomKeyEntity)");

                    b.Property<int?>("DisplayOrder")
                        .HasColumnType("int")
                        .HasComment("For Sorting Use");

                    b.Property<string>("StatusName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasComment("Definied Status Name");

                    b.HasKey("StatusId");

                    b.ToTable("EmployeeStatusDef");
                });

            // Taxation items are keyed by an nvarchar(10) code. EmployeeMaster.TaxationCode is
            // varchar(10), and the two are not linked by a relationship.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeTaxation", b =>
                {
                    b.Property<string>("TaxationCode")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    // No maximum length is declared, though the column is varchar(50). Longer
                    // strings fail at the database rather than in model validation.
                    b.Property<string>("TaxationItemName")
                        .HasColumnType("varchar(50)");

                    // This is the only money column stored as decimal. decimal(18,2) keeps two
                    // decimal places, so 12.345 is stored as 12.35 after SQL Server rounds it, and
                    // values up to 16 integer digits fit.
                    b.Property<decimal>("TaxationPaymentAmount")
                        .HasColumnType("decimal(18,2)");

                    b.HasKey("TaxationCode");

                    b.ToTable("EmployeeTaxations");
                });

            // Training records have an identity key, with several per employee.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeTranning", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    // The comment gives the range 0 to 100, but the float column accepts any
                    // value, so callers must keep it in range.
                    b.Property<double?>("AttandanceRate")
                        .HasColumnType("float")
                        .HasComment("AttandanceRate   (0-100)");

                    b.Property<string>("CourseCode")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("CourseName")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    // The column name is CPT, while the property is Cpt.
                    b.Property<double?>("Cpt")
                        .HasColumnType("float")
                        .HasColumnName("CPT")
                        .HasComment("CPT Point Counting");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("FileGuid")
                        .HasColumnType("uniqueidentifier")
                        .HasComment("If File has certification");

                    b.Property<DateTime?>("FileUploadDate")
                        .HasColumnType("datetime");

                    b.Property<double?>("FullScore")
                        .HasColumnType("float")
                        .HasComment("Full Score");

                    b.Property<int>("PictureId")
                        .HasColumnType("int");

                    b.Property<string>("Remarks")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<double?>("Score")
                        .HasColumnType("float")
                        .HasComment("Score for this Course");

                    b.Property<DateTime?>("TrainingDate")
                        .HasColumnType("datetime");

                    b.Property<string>("TrainingType")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("General Definition, DefineType = 'TRAININGTYPE'");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeTrannings");
                });

            // Allowance lines for one wage period. The key (EmployeeGuid, WagesDateCode, RecId)
            // places every line under its EmployeeWagesMaster row, and RecId is identity, so only
            // the first two are supplied by the caller.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWagesAllowanceDetail", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    // WagesDateCode must equal the WagesDateCode of an existing
                    // EmployeeWagesMaster row for the same employee. The required foreign key on
                    // the pair rejects the insert otherwise.
                    b.Property<string>("WagesDateCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<int>("RecId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("RecId"), 1L, 1);

                    b.Property<double?>("AllowanceAmount")
                        .HasColumnType("float");

                    // Nullable and cascading from the item definition. Deleting the item
                    // definition removes these lines from past wage periods.
                    b.Property<string>("AllowanceItemCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("AllowanceItemName")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<string>("CurrencyCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    // Deleting the EmployeeWagesMaster row cascades to these lines. Deleting the
                    // employee directly is blocked by the required relationship on EmployeeGuid,
                    // which has no cascade.
                    b.HasKey("EmployeeGuid", "WagesDateCode", "RecId");

                    b.HasIndex("AllowanceItemCode");

                    b.ToTable("EmployeeWagesAllowanceDetails");
                });

            // Deduction lines for one wage period mirror the allowance lines: the same key shape,
            // the same cascade from EmployeeWagesMaster and from the item definition.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWagesDeductionDetail", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("WagesDateCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<int>("RecId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("RecId"), 1L, 1);

                    b.Property<string>("CurrencyCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<double?>("DeductionAmount")
                        .HasColumnType("float");

                    b.Property<string>("DeductionItemCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("DeductionItemName")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.HasKey("EmployeeGuid", "WagesDateCode", "RecId");

                    b.HasIndex("DeductionItemCode");

                    b.ToTable("EmployeeWagesDeductionDetails");
                });

            // The wage register holds one row per employee per period code. The detail tables and
            // their cascades hang off this pair.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWagesMaster", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    // The period code is text up to 10 characters, and the comment shows its
                    // year/month form. Period codes sort as text, so a fixed width is what keeps
                    // them in time order.
                    b.Property<string>("WagesDateCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("2022/11");

                    // The stored totals are separate float columns. The schema does not tie
                    // TotalAmount to the other amounts or AllowanceAmount to the sum of the detail
                    // lines, so recalculation must write all of them together.
                    b.Property<double?>("AllowanceAmount")
                        .HasColumnType("float");

                    b.Property<double?>("BaseSalary")
                        .HasColumnType("float");

                    b.Property<string>("CurrencyCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<double?>("DeductionAmount")
                        .HasColumnType("float");

                    // The column name is MFPEmployeeAmount, while the property is
                    // MfpemployeeAmount.
                    b.Property<double?>("MfpemployeeAmount")
                        .HasColumnType("float")
                        .HasColumnName("MFPEmployeeAmount");

                    b.Property<double?>("OverTimeAmount")
                        .HasColumnType("float");

                    b.Property<DateTime?>("PayableDate")
                        .HasColumnType("datetime")
                        .HasComment("");

                    b.Property<double?>("PenaltyAmount")
                        .HasColumnType("float")
                        .HasComment("");

                    b.Property<double?>("RewardAmount")
                        .HasColumnType("float")
                        .HasComment("");

                    b.Property<double?>("TotalAmount")
                        .HasColumnType("float")
                        .HasComment("");

                    b.Property<double?>("WorkDayAmount")
                        .HasColumnType("float");

                    // The key constraint is named PK_EmployeeWageRegis. The detail foreign keys
                    // reference this key, so changing its columns means rebuilding both detail
                    // relationships.
                    b.HasKey("EmployeeGuid", "WagesDateCode")
                        .HasName("PK_EmployeeWageRegis");

                    b.ToTable("EmployeeWagesMaster");
                });

            // Work history has an identity key, with several per employee, ordered by
            // DisplayOrder.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWorkExperiance", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    b.Property<string>("CompanyName")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Company Name");

                    // The country code is varchar(2), so only two-letter codes fit.
                    b.Property<string>("CountryCode")
                        .HasMaxLength(2)
                        .IsUnicode(false)
                        .HasColumnType("varchar(2)")
                        .HasComment("Country Code (Framework)");

                    b.Property<string>("DateRangeEnd")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasComment("Date End");

                    b.Property<string>("DateRangeStart")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasComment("Date From");

                    b.Property<int?>("DisplayOrder")
                        .HasColumnType("int")
                        .HasComment("Sorting");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("FileGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("FileUploadTimeUtc")
                        .HasColumnType("datetime");

                    b.Property<string>("JobDescription")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<string>("JobTitle")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Job Title / Position");

                    b.Property<int>("PictureId")
                        .HasColumnType("int");

                    b.Property<string>("ReasonOfLeave")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("Remarks")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<double?>("ServiceYear")
                        .HasColumnType("float")
                        .HasComment("Job Service Year");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeWorkExperiances");
                });

            // Holidays are keyed by (HolidaySet, HolidayDate). HolidayDate is datetime, so a
            // holiday stored with a time part does not match a lookup at midnight.
            modelBuilder.Entity("SecuritySystem.Api.Domain.HolidayDef", b =>
                {
                    b.Property<string>("HolidaySet")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Holiday Set");

                    b.Property<DateTime>("HolidayDate")
                        .HasColumnType("datetime")
                        .HasComment("Holiday Date");

                    b.Property<string>("Description")
                        .HasColumnType("ntext")
                        .HasComment("");

                    b.Property<string>("HolidayName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Holiday Name");

                    b.Property<bool?>("IsHalfDay")
                        .HasColumnType("bit")
                        .HasComment("True - Half Day Holiday, False - Full Day Holiday");

                    // The rate is a multiplier, for example 1.5 meaning one and a half times pay,
                    // so 8 hours at a rate of 10 gives 8 × 10 × 1.5 = 120. Null means no rate is
                    // set.
                    b.Property<double?>("SalaryRate")
                        .HasColumnType("float")
                        .HasComment("SalaryRate - 1, 1.5x, 2.0x");

                    b.HasKey("HolidaySet", "HolidayDate")
                        .HasName("PK_HolidayDef_1");

                    b.ToTable("HolidayDef");
                });

            // The provider key is a caller-chosen code. Schemes require a provider, and policies
            // reference one optionally.
            modelBuilder.Entity("SecuritySystem.Api.Domain.InsuranceProviderMaster", b =>
                {
                    b.Property<string>("InsuranceProviderCode")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)")
                        .HasComment("baseCustomKeyEntity");

                    b.Property<string>("AgentCode")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("AgentName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("InsuranceProviderName")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Insurance Provider Name");

                    b.HasKey("InsuranceProviderCode");

                    b.ToTable("InsuranceProviderMaster");
                });

            // Schemes are keyed by (InsuranceProviderCode, InsuranceSchemeNo), so the same scheme
            // number can exist under different providers. The provider relationship below is
            // required without cascade, so a provider with schemes cannot be deleted.
            modelBuilder.Entity("SecuritySystem.Api.Domain.InsuranceSchmemeMaster", b =>
                {
                    b.Property<string>("InsuranceProviderCode")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("InsuranceSchemeNo")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("AccountOpenFormCode")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("AgentCode")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("AgentName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<DateTime?>("ExpiryDate")
                        .HasColumnType("datetime");

                    b.Property<string>("InsuranceType")
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("varchar(20)")
                        .HasComment("General Definition, 'INSURANCETYPE'");

                    b.Property<DateTime?>("IssueDate")
                        .HasColumnType("datetime");

                    b.Property<string>("Remarks")
                        .HasColumnType("ntext");

                    // SchemeNo is a separate nvarchar(100) value next to the key column
                    // InsuranceSchemeNo. Nothing keeps the two equal.
                    b.Property<string>("SchemeNo")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("InsuranceProviderCode", "InsuranceSchemeNo")
                        .HasName("PK_InsuranceSchmemeMaster_1");

                    b.ToTable("InsuranceSchmemeMaster");
                });

            // The leave type is keyed by a code. EmployeeLeave references it optionally, and a
            // leave type in use cannot be deleted.
            modelBuilder.Entity("SecuritySystem.Api.Domain.LeaveTypeDef", b =>
                {
                    b.Property<string>("LeaveTypeCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<bool?>("IsHalfDay")
                        .HasColumnType("bit")
                        .HasComment("True - Half Day Leave, False - Full Day Leave");

                    b.Property<string>("LeaveTypeName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<double?>("SalaryRate")
                        .HasColumnType("float")
                        .HasComment("SalaryRate - 1, 1.5x, 2.0x");

                    b.HasKey("LeaveTypeCode")
                        .HasName("PK_NEW_LeaveTypeDef");

                    b.ToTable("LeaveTypeDef");
                });

            // Overtime compensation rules are keyed by OTCompensationCode.
            modelBuilder.Entity("SecuritySystem.Api.Domain.OverTimeCompensationDef", b =>
                {
                    b.Property<string>("OtcompensationCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("OTCompensationCode");

                    b.Property<bool?>("ByHour")
                        .HasColumnType("bit");

                    // The name is the one required string in this table apart from the key.
                    // Inserting a null name fails.
                    b.Property<string>("OtcompensationName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasColumnName("OTCompensationName");

                    b.Property<double?>("PublicHolidayRate")
                        .HasColumnType("float")
                        .HasComment("3X");

                    // The rates are multipliers, as the comments show with 1.5 and 2. For example,
                    // 4 overtime hours at a base hourly pay of 50 and a Sunday rate of 2 give 4 ×
                    // 50 × 2 = 400.
                    b.Property<double?>("SalaryRate")
                        .HasColumnType("float")
                        .HasComment("e.g. 1x 1.5x 2x   1.2X");

                    b.Property<double?>("SaturadayRate")
                        .HasColumnType("float");

                    b.Property<double?>("SundayRate")
                        .HasColumnType("float")
                        .HasComment("2X");

                    b.HasKey("OtcompensationCode")
                        .HasName("PK_OTCompensationDef");

                    b.ToTable("OverTimeCompensationDef");
                });

            // Payroll payments have an identity key. EmployeeGuid is optional, so a payment can
            // exist without an employee.
            modelBuilder.Entity("SecuritySystem.Api.Domain.Payroll", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    b.Property<double?>("Amount")
                        .HasColumnType("float")
                        .HasComment("");

                    b.Property<string>("CurrencyCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<Guid?>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    // FileId is an int with no relationship, and it is not checked.
                    b.Property<int?>("FileId")
                        .HasColumnType("int");

                    b.Property<string>("FromAccount")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("varchar(100)");

                    // PayMethod per the comment: 0 for automatic payment, 1 for cheque, 2 for
                    // cash. Other smallint values are accepted by the database.
                    b.Property<short?>("PayMethod")
                        .HasColumnType("smallint")
                        .HasComment("0-AutoPayment, 1-Check, 2-Cash");

                    b.Property<DateTime?>("PayrollDate")
                        .HasColumnType("datetime");

                    b.Property<string>("Remarks")
                        .HasColumnType("ntext");

                    b.Property<string>("ToAccount")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("TransactionCode")
                        .HasMaxLength(200)
                        .IsUnicode(false)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("UpdateMan")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.Property<DateTime?>("UpdateTime")
                        .HasColumnType("datetime");

                    b.Property<string>("UpdateZone")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("Payroll");
                });

            // A schedule class defines up to three sessions through the check-in and check-out
            // pairs, with TimeSession saying how many are used.
            modelBuilder.Entity("SecuritySystem.Api.Domain.ScheduleClassDef", b =>
                {
                    b.Property<string>("SclassCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("SClassCode")
                        .HasComment("Schedule Class Code");

                    // Times are datetime, so the date part is stored too. Comparing them with
                    // attendance times only makes sense on the time of day.
                    b.Property<DateTime?>("CheckInTime1")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("CheckInTime2")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("CheckInTime3")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("CheckOutTime1")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("CheckOutTime2")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("CheckOutTime3")
                        .HasColumnType("datetime");

                    b.Property<bool?>("IsHalfDay")
                        .HasColumnType("bit");

                    b.Property<string>("SclassName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasColumnName("SClassName")
                        .HasComment("Schedule Class Name");

                    // Status is a non-nullable smallint, so rows always carry a value, and 0 is
                    // what an unset C# short writes.
                    b.Property<short>("Status")
                        .HasColumnType("smallint");

                    // TimeSession is 1, 2 or 3 per the comment. This matches the three pairs of
                    // time columns, and the database does not restrict it.
                    b.Property<short?>("TimeSession")
                        .HasColumnType("smallint")
                        .HasComment("1 or 2 or 3");

                    b.HasKey("SclassCode");

                    b.ToTable("ScheduleClassDef");
                });

            // A roster rule uses either a single class through SClassCode or a class sequence
            // through SSequenceCode, selected by IsClassSequence. The schema does not enforce that
            // only the matching column is set.
            modelBuilder.Entity("SecuritySystem.Api.Domain.ScheduleRosterRule", b =>
                {
                    b.Property<string>("RosterCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Roster Code");

                    b.Property<bool?>("IsClassSequence")
                        .HasColumnType("bit")
                        .HasComment("Multiple Class Sequence");

                    b.Property<string>("RosterName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Roster Name");

                    // The SSequenceCode here is nvarchar(10), while
                    // ScheduleRosterSequence.SSequenceCode is varchar(10). No relationship links
                    // the two, so a rule can name a sequence that does not exist.
                    b.Property<string>("SSequenceCode")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)")
                        .HasColumnName("SSequenceCode");

                    b.Property<string>("SclassCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("SClassCode")
                        .HasComment("Single Class Code");

                    b.Property<bool?>("WorkOnHoliday")
                        .HasColumnType("bit")
                        .HasComment("Include Sunday");

                    b.Property<bool?>("WorkOnSat")
                        .HasColumnType("bit")
                        .HasComment("Include Holiday");

                    b.Property<bool?>("WorkOnSun")
                        .HasColumnType("bit")
                        .HasComment("Include Saturday");

                    b.HasKey("RosterCode");

                    b.HasIndex("SclassCode");

                    b.ToTable("ScheduleRosterRules");
                });

            // A sequence lists, for each day number, the class worked. The key (SSequenceCode,
            // SClassCode, Day) allows the same day number to appear once per class within a
            // sequence.
            modelBuilder.Entity("SecuritySystem.Api.Domain.ScheduleRosterSequence", b =>
                {
                    b.Property<string>("SSequenceCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("SSequenceCode");

                    b.Property<string>("SclassCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("SClassCode")
                        .HasComment("Schedule Class Code");

                    // Day numbers are a required int, with 1, 2, 3 and 4 as the comment's
                    // examples. Gaps and repeats across classes are not prevented.
                    b.Property<int>("Day")
                        .HasColumnType("int")
                        .HasComment("e.g. Day 1,2,3,4");

                    b.Property<bool?>("IsHalfDay")
                        .HasColumnType("bit")
                        .HasComment("Count as Half");

                    b.Property<bool?>("MustSubstitute")
                        .HasColumnType("bit")
                        .HasComment("Must assign Substitute Person");

                    b.Property<short>("Status")
                        .HasColumnType("smallint");

                    // The key constraint is named PK_RosterSequences. Deleting a schedule class
                    // cascades to its sequence rows.
                    b.HasKey("SSequenceCode", "SclassCode", "Day")
                        .HasName("PK_RosterSequences");

                    b.HasIndex("SclassCode");

                    b.ToTable("ScheduleRosterSequence");
                });

            // Site areas are keyed by (SiteCode, SiteAreaCode) and belong to one site through a
            // required relationship without cascade. A site with areas cannot be deleted until its
            // areas are removed.
            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSiteArea", b =>
                {
                    b.Property<string>("SiteCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    // The comment gives "NA" as the placeholder for a site without areas. Because
                    // of the case-insensitive collation, "na" and "NA" are the same key.
                    b.Property<string>("SiteAreaCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Default \"NA\" for not applicable");

                    b.Property<bool?>("Active")
                        .HasColumnType("bit");

                    b.Property<int?>("MapPictureId")
                        .HasColumnType("int");

                    b.Property<string>("SiteAreaName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Site Area Name");

                    b.Property<string>("SiteAreaType")
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("varchar(20)")
                        .HasComment("Lookup To General Definition");

                    // Post points, roster plans, site mappings and class-date mappings all
                    // reference this pair. Deleting an area is blocked while any of them exist.
                    b.HasKey("SiteCode", "SiteAreaCode");

                    b.ToTable("ServiceSiteAreas");
                });

            // This table assigns an employee to a post point, schedule class and date. All six key
            // columns are required, so one employee can hold several classes or post points on the
            // same date, but not the same combination twice.
            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSiteClassDateEmployeeMapping", b =>
                {
                    b.Property<string>("SiteCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<string>("SiteAreaCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<string>("PostPointCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<string>("SclassCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("SClassCode")
                        .HasComment("");

                    // Date is a date type without time, so there is one row per combination per
                    // calendar day.
                    b.Property<DateTime>("Date")
                        .HasColumnType("date")
                        .HasComment("");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier")
                        .HasComment("");

                    // The constraint name PK_SiteClassDateEmployee must stay as stored.
                    b.HasKey("SiteCode", "SiteAreaCode", "PostPointCode", "SclassCode", "Date", "EmployeeGuid")
                        .HasName("PK_SiteClassDateEmployee");

                    b.HasIndex("EmployeeGuid");

                    b.HasIndex("SclassCode");

                    b.HasIndex("PostPointCode", "SiteCode", "SiteAreaCode");

                    b.ToTable("ServiceSiteClassDateEmployeeMapping");
                });

            // Floor plan document entries have an identity key and no relationship to a site in
            // this model.
            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSiteFloorplanDocList", b =>
                {
                    b.Property<int>("FloorPlanDocListId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("FloorPlanDocListId"), 1L, 1);

                    b.Property<int?>("DocId")
                        .HasColumnType("int");

                    b.Property<string>("DocName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("FloorPlanDocListId")
                        .HasName("PK_SiteFloorplanDocList");

                    b.ToTable("ServiceSiteFloorplanDocList");
                });

            // The site master is keyed by SiteCode. Areas and every site-level reference point
            // here.
            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSiteMaster", b =>
                {
                    b.Property<string>("SiteCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Site Code");

                    b.Property<bool?>("Active")
                        .HasColumnType("bit")
                        .HasComment("Kai: Default True");

                    b.Property<int?>("AddressId")
                        .HasColumnType("int")
                        .HasComment("Address ID");

                    // ClientGuid is not linked to any table in this model and is not checked.
                    b.Property<Guid?>("ClientGuid")
                        .HasColumnType("uniqueidentifier")
                        .HasComment("Client Guid");

                    b.Property<string>("ContactNo")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)")
                        .HasComment("Contract No");

                    b.Property<double?>("Latitude")
                        .HasColumnType("float");

                    b.Property<double?>("Longitude")
                        .HasColumnType("float");

                    b.Property<string>("SiteName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Site Name");

                    b.Property<string>("SiteType")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup to SystemGeneralDef");

                    b.HasKey("SiteCode");

                    b.ToTable("ServiceSiteMaster");
                });

            // Post points are keyed by (SiteCode, SiteAreaCode, PostPointCode) and require their
            // area. A post point in use by attendance, rosters or mappings cannot be deleted,
            // since none of those relationships cascade.
            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSitePostPoint", b =>
                {
                    b.Property<string>("SiteCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<string>("SiteAreaCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    // "NA" is the placeholder post point named in the comment. Sites and areas
                    // without real posts still need this row for the four-column employee site
                    // mapping to point at.
                    b.Property<string>("PostPointCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Default \"NA\" for not applicable");

                    b.Property<bool?>("Active")
                        .HasColumnType("bit");

                    // PosX and PosY are nullable ints, presumably on the area map. The units are
                    // not defined in the schema.
                    b.Property<int?>("PosX")
                        .HasColumnType("int");

                    b.Property<int?>("PosY")
                        .HasColumnType("int");

                    b.Property<string>("PostPointName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Site Post Name");

                    b.HasKey("SiteCode", "SiteAreaCode", "PostPointCode");

                    b.ToTable("ServiceSitePostPoints");
                });

            // SystemGeneralDef is one lookup table for many code lists. The key (DefineType,
            // DefineKey) keeps keys unique within each type, so the same DefineKey can mean
            // different things under different types.
            modelBuilder.Entity("SecuritySystem.Api.Domain.SystemGeneralDef", b =>
                {
                    b.Property<string>("DefineType")
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("varchar(20)")
                        .HasComment("Definition Type, can be anything, 'GENDERl, 'MARITAL'..... etc");

                    // DefineKey is varchar(10), which matches the length of most lookup columns on
                    // EmployeeMaster. A longer key here would not fit in them.
                    b.Property<string>("DefineKey")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Define Key for Definition");

                    // Inactive entries stay in the table so that existing records keep resolving
                    // their codes. Active controls only whether an entry is offered for selection.
                    b.Property<bool?>("Active")
                        .HasColumnType("bit")
                        .HasComment("Is Active for Selection.  Kai: Default True");

                    b.Property<string>("DefineName")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Display Name");

                    b.Property<int?>("DisplayOrder")
                        .HasColumnType("int")
                        .HasComment("For Sorting Use");

                    b.HasKey("DefineType", "DefineKey");

                    b.ToTable("SystemGeneralDef");
                });

            // Relationships follow. A relationship without OnDelete is configured as
            // ClientSetNull. The database then takes no action, so deleting a referenced row fails
            // until the referencing rows are removed or repointed.
            modelBuilder.Entity("SecuritySystem.Api.Domain.DepartmentPositionDef", b =>
                {
                    // Deleting a department deletes its positions. That delete fails if any
                    // EmployeePositionChanges row still references one of those positions, since
                    // that relationship does not cascade.
                    b.HasOne("SecuritySystem.Api.Domain.DepartmentDef", "DeparmentCodeNavigation")
                        .WithMany("DepartmentPositionDefs")
                        .HasForeignKey("DeparmentCode")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeDeparmentPositionDef_EmployeeDeparmentDef");

                    b.Navigation("DeparmentCodeNavigation");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAccommodation", b =>
                {
                    // Optional and with no cascade, so an accommodation definition cannot be
                    // deleted while assignments use it.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeAccommodationDef", "AccommodationCodeNavigation")
                        .WithMany("EmployeeAccommodations")
                        .HasForeignKey("AccommodationCode")
                        .HasConstraintName("FK_EmployeeAccommodation_EmployeeAccommodationDef");

                    // Deleting an employee deletes that employee's accommodation assignments.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeAccommodations")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeHostelInfos_EmployeeMasater");

                    b.Navigation("AccommodationCodeNavigation");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAllowance", b =>
                {
                    // Optional and with no cascade. An item definition in use by allowances cannot
                    // be deleted.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeAllowancesDeductionItemDef", "AllowanceItemCodeNavigation")
                        .WithMany("EmployeeAllowances")
                        .HasForeignKey("AllowanceItemCode")
                        .HasConstraintName("FK_EmployeeAllowances_EmployeeAllowancesDeductionItemDef");

                    // Optional, matching the nullable EmployeeGuid. Allowances block deleting
                    // their employee, since there is no cascade.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeAllowances")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeAllowances_EmployeeMaster");

                    b.Navigation("AllowanceItemCodeNavigation");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAnnualLeaveHistory", b =>
                {
                    // Required and not cascading. Leave history blocks deleting the employee.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeAnnualLeaveHistories")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeAnnualLeaveHistory_EmployeeMaster");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAttendance", b =>
                {
                    // Required and not cascading. Attendance rows block deleting the employee and
                    // must be removed first.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeAttendances")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeAttendance_EmployeeMaster");

                    b.HasOne("SecuritySystem.Api.Domain.ScheduleClassDef", "SclassCodeNavigation")
                        .WithMany("EmployeeAttendances")
                        .HasForeignKey("SclassCode")
                        .HasConstraintName("FK_EmployeeAttendance_ScheduleClassDef");

                    // A composite foreign key in site, area, point order. It is enforced only when
                    // all three columns are non-null.
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSitePostPoint", "ServiceSitePostPoint")
                        .WithMany("EmployeeAttendances")
                        .HasForeignKey("SiteCode", "SiteAreaCode", "PostPointCode")
                        .HasConstraintName("FK_EmployeeAttendance_ServiceSitePostPoints");

                    b.Navigation("EmployeeGu");

                    b.Navigation("SclassCodeNavigation");

                    b.Navigation("ServiceSitePostPoint");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeDeductionItem", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeAllowancesDeductionItemDef", "DedictionItemCodeNavigation")
                        .WithMany("EmployeeDeductionItems")
                        .HasForeignKey("DedictionItemCode")
                        .HasConstraintName("FK_EmployeeDeductionItems_EmployeeAllowancesDeductionItemDef");

                    // Deleting an employee deletes that employee's deduction items. The link to
                    // the item definition stays optional and does not cascade.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeDeductionItems")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeDeductionItems_EmployeeMasater");

                    b.Navigation("DedictionItemCodeNavigation");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeDefaultAllowanceDeductionDef", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeAllowancesDeductionItemDef", "DefaultItemCodeNavigation")
                        .WithMany("EmployeeDefaultAllowanceDeductionDefs")
                        .HasForeignKey("DefaultItemCode")
                        .HasConstraintName("FK_EmployeeDefaultAllowanceDeductionDef_EmployeeAllowancesDeductionItemDef");

                    b.Navigation("DefaultItemCodeNavigation");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeEducationHistory", b =>
                {
                    // Required and not cascading. Education rows block deleting the employee.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeEducationHistories")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeEducationHistory_EmployeeMaster");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeFamilyContact", b =>
                {
                    // Deleting an employee deletes that employee's family contacts.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeFamilyContacts")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeFamilyContacts_EmployeeMasater");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeHolidayDayType", b =>
                {
                    // Optional and not cascading. Rows with the employee set block deleting that
                    // employee.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeHolidayDayTypes")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeHolidayDayType_EmployeeMaster");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeIm", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeIms")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeIMs_EmployeeMasater");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeInsurance", b =>
                {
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

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeLeave", b =>
                {
                    // Required and not cascading. Leave rows block deleting the employee, while
                    // the approval and leave type links are optional.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeLeaves")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeLeave_EmployeeMaster");

                    // An approval referenced by leave rows cannot be deleted until those rows are
                    // cleared or relinked.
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

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeLeaveApproval", b =>
                {
                    // Optional and not cascading. Approvals for an employee block that employee's
                    // deletion.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeLeaveApprovals")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeLeaveApproval_EmployeeMaster");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeMaster", b =>
                {
                    // Optional and not cascading. A status in use cannot be deleted.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeStatusDef", "Status")
                        .WithMany("EmployeeMasters")
                        .HasForeignKey("StatusId")
                        .HasConstraintName("FK_EmployeeMasater_EmployeeStatusDef");

                    b.Navigation("Status");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeOtherDocument", b =>
                {
                    // Cascading on an optional key. Documents with the employee set are deleted
                    // with the employee.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeOtherDocuments")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_EmployeeOtherDocuments_EmployeeMasater");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeOverTimeDetail", b =>
                {
                    // Required and not cascading. Overtime details block deleting the employee,
                    // while deleting the application deletes its details.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeOverTimeDetails")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeOverTimeDetails_EmployeeMaster");

                    b.HasOne("SecuritySystem.Api.Domain.EmployeeOverTimeApproval", "OtapplyCodeNavigation")
                        .WithMany("EmployeeOverTimeDetails")
                        .HasForeignKey("OtapplyCode")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeOverTimeDetails_EmployeeOverTimeApproval");

                    b.Navigation("EmployeeGu");

                    b.Navigation("OtapplyCodeNavigation");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeePerformanceReview", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeePerformanceReviews")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeePerformanceReviews_EmployeeMasater");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeePositionChange", b =>
                {
                    // Optional and not cascading. An approval referenced by position changes
                    // cannot be deleted.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeePositionChangeApproval", "ApprovalGu")
                        .WithMany("EmployeePositionChanges")
                        .HasForeignKey("ApprovalGuid")
                        .HasConstraintName("FK_EmployeePositionChanges_EmployeePositionChangeApprovals");

                    // Required and not cascading. Position changes block deleting the employee.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeePositionChanges")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeePositionChanges_EmployeeMaster");

                    // A composite foreign key in department, position order, checked only when
                    // both values are non-null.
                    b.HasOne("SecuritySystem.Api.Domain.DepartmentPositionDef", "DepartmentPositionDef")
                        .WithMany("EmployeePositionChanges")
                        .HasForeignKey("DepartmentCode", "PositionCode")
                        .HasConstraintName("FK_EmployeePositionChanges_DepartmentPositionDef");

                    b.Navigation("ApprovalGu");

                    b.Navigation("DepartmentPositionDef");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeePositionChangeApproval", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeePositionChangeApprovals")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeePromotionApprovals_EmployeeMasater");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeProofOfIdentityDoc", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeProofOfIdentityDocs")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeProofOfIdentityDocs_EmployeeMasater");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeRewardPenalty", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeRewardPenalties")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeRewardPunishments_EmployeeMasater");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeRosterPlanning", b =>
                {
                    // Required and not cascading. Roster plans block deleting the employee.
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

                    // Three overlapping foreign keys share SiteCode: site only, site and area, and
                    // site, area and point. Each is checked only when all of its columns are
                    // non-null.
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSiteMaster", "SiteCodeNavigation")
                        .WithMany("EmployeeRosterPlannings")
                        .HasForeignKey("SiteCode")
                        .HasConstraintName("FK_EmployeeRosterPlanning_ServiceSiteMaster");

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

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeSalaryChange", b =>
                {
                    // Optional and not cascading. Salary changes block deleting their approval,
                    // and deleting the employee deletes them.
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

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeServiceSiteMapping", b =>
                {
                    // All four relationships are required and none cascade. Site mappings block
                    // deleting the employee, site, area or post point they name.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeServiceSiteMappings")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeServiceSiteMapping_EmployeeMaster");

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

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeSkill", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeSkills")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeSkills_EmployeeMasater");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeTranning", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeTrannings")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeTrannings_EmployeeMasater");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWagesAllowanceDetail", b =>
                {
                    // Deleting an item definition deletes matching wage allowance lines across all
                    // periods.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeAllowancesDeductionItemDef", "AllowanceItemCodeNavigation")
                        .WithMany("EmployeeWagesAllowanceDetails")
                        .HasForeignKey("AllowanceItemCode")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_EmployeeWagesAllowanceDetails_EmployeeAllowancesDeductionItemDef");

                    // Required toward the employee without cascade, while the period relationship
                    // below cascades. Deleting an employee therefore needs the wage register rows
                    // removed first, which takes these lines with them.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeWagesAllowanceDetails")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeWagesAllowanceDetails_EmployeeMaster");

                    // The foreign key (EmployeeGuid, WagesDateCode) reuses EmployeeGuid from the
                    // employee relationship above, so the line's employee and period must agree.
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

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWagesDeductionDetail", b =>
                {
                    // Deleting an item definition deletes matching wage deduction lines across all
                    // periods.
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

                    // Deleting a wage register row deletes its deduction lines.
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

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWagesMaster", b =>
                {
                    // Required and not cascading. Wage registers block deleting the employee until
                    // they are removed, which also clears their detail lines.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeWagesMasters")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeWagesMaster_EmployeeMaster");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWorkExperiance", b =>
                {
                    // Deleting an employee deletes that employee's work history.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeWorkExperiances")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeJobHistory_EmployeeMasater");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.InsuranceSchmemeMaster", b =>
                {
                    // Required and not cascading. A provider with schemes cannot be deleted.
                    b.HasOne("SecuritySystem.Api.Domain.InsuranceProviderMaster", "InsuranceProviderCodeNavigation")
                        .WithMany("InsuranceSchmemeMasters")
                        .HasForeignKey("InsuranceProviderCode")
                        .IsRequired()
                        .HasConstraintName("FK_InsuranceSchmemeMaster_InsuranceProviderMaster");

                    b.Navigation("InsuranceProviderCodeNavigation");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.Payroll", b =>
                {
                    // Optional and not cascading. Payroll rows with the employee set block
                    // deleting that employee.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("Payrolls")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_Payroll_EmployeeMaster");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ScheduleRosterRule", b =>
                {
                    // Optional and not cascading. A schedule class used by roster rules cannot be
                    // deleted.
                    b.HasOne("SecuritySystem.Api.Domain.ScheduleClassDef", "SclassCodeNavigation")
                        .WithMany("ScheduleRosterRules")
                        .HasForeignKey("SclassCode")
                        .HasConstraintName("FK_ScheduleRosterRules_ScheduleClassDef");

                    b.Navigation("SclassCodeNavigation");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ScheduleRosterSequence", b =>
                {
                    // Deleting a schedule class deletes its sequence rows. The delete still fails
                    // while attendance, roster plans, rules or class-date mappings reference the
                    // class.
                    b.HasOne("SecuritySystem.Api.Domain.ScheduleClassDef", "SclassCodeNavigation")
                        .WithMany("ScheduleRosterSequences")
                        .HasForeignKey("SclassCode")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_ScheduleRosterSequence_ScheduleClassDef");

                    b.Navigation("SclassCodeNavigation");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSiteArea", b =>
                {
                    // Required and not cascading. Areas must be removed before their site.
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSiteMaster", "SiteCodeNavigation")
                        .WithMany("ServiceSiteAreas")
                        .HasForeignKey("SiteCode")
                        .IsRequired()
                        .HasConstraintName("FK_ServiceSiteAreas_ServiceSiteMaster");

                    b.Navigation("SiteCodeNavigation");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSiteClassDateEmployeeMapping", b =>
                {
                    // All five relationships are required, so every key column must point at an
                    // existing row.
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

            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSitePostPoint", b =>
                {
                    // Required and not cascading. Post points must be removed before their area.
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSiteArea", "Site")
                        .WithMany("ServiceSitePostPoints")
                        .HasForeignKey("SiteCode", "SiteAreaCode")
                        .IsRequired()
                        .HasConstraintName("FK_ServiceSitePostPoints_ServiceSiteAreas");

                    b.Navigation("Site");
                });

            // This section and the ones that follow list the collection navigations on the
            // principal side. They pair with the HasOne calls above and add no columns or
            // constraints.
            modelBuilder.Entity("SecuritySystem.Api.Domain.DepartmentDef", b =>
                {
                    b.Navigation("DepartmentPositionDefs");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.DepartmentPositionDef", b =>
                {
                    b.Navigation("EmployeePositionChanges");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAccommodationDef", b =>
                {
                    b.Navigation("EmployeeAccommodations");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAllowancesDeductionItemDef", b =>
                {
                    b.Navigation("EmployeeAllowances");

                    b.Navigation("EmployeeDeductionItems");

                    b.Navigation("EmployeeDefaultAllowanceDeductionDefs");

                    b.Navigation("EmployeeWagesAllowanceDetails");

                    b.Navigation("EmployeeWagesDeductionDetails");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeLeaveApproval", b =>
                {
                    b.Navigation("EmployeeLeaves");
                });

            // These are all the collections hanging off an employee. The cascading ones are
            // removed with the employee. The rest (allowances, leave history, attendance,
            // education, holiday day types, leave approvals, leave, overtime details, position
            // change approvals, position changes, roster plans, service site mappings, wage
            // allowance and deduction details, wage registers, payroll and class-date mappings)
            // must be emptied first or the delete fails.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeMaster", b =>
                {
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

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeOverTimeApproval", b =>
                {
                    b.Navigation("EmployeeOverTimeDetails");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeePositionChangeApproval", b =>
                {
                    b.Navigation("EmployeePositionChanges");

                    b.Navigation("EmployeeSalaryChanges");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeStatusDef", b =>
                {
                    b.Navigation("EmployeeMasters");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWagesMaster", b =>
                {
                    b.Navigation("EmployeeWagesAllowanceDetails");

                    b.Navigation("EmployeeWagesDeductionDetails");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.InsuranceProviderMaster", b =>
                {
                    b.Navigation("EmployeeInsurances");

                    b.Navigation("InsuranceSchmemeMasters");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.LeaveTypeDef", b =>
                {
                    b.Navigation("EmployeeLeaves");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ScheduleClassDef", b =>
                {
                    b.Navigation("EmployeeAttendances");

                    b.Navigation("EmployeeRosterPlannings");

                    b.Navigation("ScheduleRosterRules");

                    b.Navigation("ScheduleRosterSequences");

                    b.Navigation("ServiceSiteClassDateEmployeeMappings");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ScheduleRosterRule", b =>
                {
                    b.Navigation("EmployeeRosterPlannings");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSiteArea", b =>
                {
                    b.Navigation("EmployeeRosterPlannings");

                    b.Navigation("EmployeeServiceSiteMappings");

                    b.Navigation("ServiceSiteClassDateEmployeeMappings");

                    b.Navigation("ServiceSitePostPoints");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSiteMaster", b =>
                {
                    b.Navigation("EmployeeRosterPlannings");

                    b.Navigation("EmployeeServiceSiteMappings");

                    b.Navigation("ServiceSiteAreas");

                    b.Navigation("ServiceSiteClassDateEmployeeMappings");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSitePostPoint", b =>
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
