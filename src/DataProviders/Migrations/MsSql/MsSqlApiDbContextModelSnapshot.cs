/*
 * Describes the SQL Server shape of the model behind MsSqlApiDbContext: employee records, leave,
 * attendance, wages and payroll, insurance, rostering and service sites, with every table, column,
 * key, index and foreign key. EF Core migrations compare the current model against this
 * description when the next migration is added, so whatever is written here is the baseline that
 * decides which table and constraint changes come out. BuildModel fills one ModelBuilder in three
 * groups of calls. The first group declares each entity type by name with its properties, key,
 * indexes and table, the second reopens those types to add their foreign keys, and the third
 * registers the collection navigations on the principal types. Types are named by strings, so the
 * snapshot holds no reference to the domain classes themselves.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using SecuritySystem.Api;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    [DbContext(typeof(MsSqlApiDbContext))]
    partial class MsSqlApiDbContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// Only metadata is built here. No connection is opened and no SQL runs. When a later block
        /// calls modelBuilder.Entity with a type name already used, it reopens and extends that
        /// same entity type instead of adding a second one. That is how one type gets its columns
        /// in the first group, its foreign keys in the second and its collection navigations in the
        /// third.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .UseCollation("SQL_Latin1_General_CP1_CI_AS")
                .HasAnnotation("ProductVersion", "7.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Makes IDENTITY the model-wide strategy for keys marked ValueGeneratedOnAdd, so such
            // an int or bigint key becomes an IDENTITY(1,1) column. Each key still opts in below.
            // A key without ValueGeneratedOnAdd, such as EmployeeStatusDef.StatusId, gets no
            // identity, and its value has to come from the caller.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            // Department definitions, the principal of DepartmentPositionDef, whose rows are
            // deleted together with their department by the cascade set up in the relationship
            // group. The primary key constraint gets an explicit name below instead of the one EF
            // Core would build from the table name.
            modelBuilder.Entity("SecuritySystem.Api.Domain.DepartmentDef", b =>
                {
                    // The key column is varchar(10) under the database collation. It holds at most
                    // ten characters from the collation's single-byte code page: an
                    // eleven-character code such as 'ABCDEFGHIJK' is refused by SQL Server, and
                    // characters outside that code page are stored as '?'. The SQL Server
                    // migrations write HasComment text to the column as its MS_Description
                    // extended property, so a change to that text alone is enough to produce a
                    // migration.
                    b.Property<string>("DepartmentCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Department Code");

                    // Under #nullable disable, every string property not marked IsRequired maps to
                    // a nullable column, so this name may be NULL. nvarchar(100) stores UTF-16
                    // text, so names in any script fit, up to 100 UTF-16 code units, unlike the
                    // varchar code columns around it.
                    b.Property<string>("DeparmentName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    // No HasOne call in the relationship group uses ParentDepartmentCode, so the
                    // database keeps no link between this column and DepartmentCode. A parent code
                    // is accepted whether or not a department with that code exists, and walking
                    // the tree means matching codes in queries.
                    b.Property<string>("ParentDepartmentCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Tree structure");

                    // HasName fixes the primary key constraint's name. Without it, EF Core would
                    // name the key after the table. Any SQL or migration that drops or rebuilds
                    // this key must use exactly this name.
                    b.HasKey("DepartmentCode")
                        .HasName("PK_EmployeeDeparmentDef");

                    // Maps the entity to table DepartmentDef. No schema is given here, so the
                    // table lands in the context's default schema.
                    b.ToTable("DepartmentDef");
                });

            // One row per position within a department. The key is the pair (DeparmentCode,
            // PositionCode), so the same position code may repeat across departments but not
            // within one. Under the case-insensitive collation, 'mgr' and 'MGR' in the same
            // department collide.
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

                    // PositionName is the only non-key column of this type. It may be NULL, and as
                    // nvarchar it can hold names in any script.
                    b.Property<string>("PositionName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Position Name");

                    // Key order matters beyond uniqueness. EmployeePositionChange points here
                    // through the foreign key (DepartmentCode, PositionCode), and EF Core pairs
                    // foreign key columns with key columns by position, so the department code
                    // must come first in both lists. Because DeparmentCode leads the key, the
                    // key's own index also serves the foreign key to DepartmentDef, which is why
                    // this type declares no separate HasIndex.
                    b.HasKey("DeparmentCode", "PositionCode")
                        .HasName("PK_EmployeeDeparmentPositionDef");

                    b.ToTable("DepartmentPositionDef");
                });

            // Assigns an employee to an accommodation, with bed, room and floor details and
            // optional cost figures. Each row must name one EmployeeMaster row and is removed with
            // it by cascade, while the accommodation link is optional.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAccommodation", b =>
                {
                    // Id is the surrogate key. ValueGeneratedOnAdd together with UseIdentityColumn
                    // on the following line makes it an IDENTITY column. EF Core leaves it out of
                    // the INSERT and reads the value SQL Server assigned back into the entity
                    // after SaveChanges, so before the save the property holds only a temporary
                    // value. Setting a non-zero Id on a new entity makes EF Core send it, which
                    // SQL Server refuses for an IDENTITY column.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    // AccommodationCode is the optional foreign key to EmployeeAccommodationDef.
                    // It may be NULL, so an assignment can exist without naming an accommodation.
                    // When it is set, the database requires a matching code in
                    // EmployeeAccommodationDef, compared case-insensitively under the database
                    // collation.
                    b.Property<string>("AccommodationCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup in EmployeeAccommodationDef");

                    b.Property<string>("BedNo")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    // The Guid is non-nullable, so the column is NOT NULL and every row must name
                    // an existing employee through the required foreign key to EmployeeMaster.
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Floor")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    // C# double maps to SQL Server float, an 8-byte binary floating-point type,
                    // and the ? makes the column nullable. Binary floating point cannot hold most
                    // decimal fractions exactly: 0.1 + 0.2 gives 0.30000000000000004. Sums of
                    // these cost columns can therefore differ from the decimal total in the last
                    // digits, which affects == comparisons on them.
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

                    // EF Core gives each foreign key an index unless the foreign key columns
                    // already lead another index or the key. Neither column leads the Id key, so
                    // each gets its own index, named by default from the table and column, for
                    // example IX_EmployeeAccommodation_AccommodationCode.
                    b.HasIndex("AccommodationCode");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeAccommodation");
                });

            // Accommodation definitions keyed by AccommodationCode, the principal that
            // EmployeeAccommodation rows point at. Their columns describe capacity, occupancy,
            // location and status. None of them is checked against another table.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAccommodationDef", b =>
                {
                    b.Property<string>("AccommodationCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    // AddressId is a plain nullable int. No relationship is declared for it in
                    // this model, so the database accepts any integer there.
                    b.Property<int?>("AddressId")
                        .HasColumnType("int")
                        .HasComment("Use Address Service CRecType = ''");

                    // smallint holds -32768 to 32767, which is why Capacity and OccupiedNum are
                    // short? in C#. Narrowing a larger int into them needs an explicit cast, which
                    // either wraps or throws depending on the checked context before the value
                    // reaches the database. Nothing in the model compares OccupiedNum with
                    // Capacity.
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

                    // ntext has no length limit. SQL Server cannot compare or sort it except with
                    // IS NULL or LIKE, and it cannot be an index column, so Remarks can be
                    // searched only with LIKE or after a cast to nvarchar(max).
                    b.Property<string>("Remarks")
                        .HasColumnType("ntext");

                    b.Property<short?>("Status")
                        .HasColumnType("smallint");

                    b.HasKey("AccommodationCode");

                    b.ToTable("EmployeeAccommodationDef");
                });

            // An allowance granted to an employee, keyed by AllowanceId. Both of its links, to the
            // employee and to the item definition, are optional and neither cascades. A row may
            // exist with no employee or no item, and deleting either principal leaves the
            // allowance in place.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAllowance", b =>
                {
                    // Unlike most int keys in this model, AllowanceId has no ValueGeneratedOnAdd
                    // and no identity, so SQL Server does not number it. The caller must assign a
                    // unique value before SaveChanges. Two new allowances with the same
                    // AllowanceId clash in EF Core's tracking or fail on the primary key.
                    b.Property<int>("AllowanceId")
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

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

                    b.Property<Guid?>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    // A nullable bit has three states: true, false and NULL. Code that tests it
                    // with == true treats NULL the same as false.
                    b.Property<bool?>("IsReimbursement")
                        .HasColumnType("bit")
                        .HasComment("True - Amount is the Max, false - Amount is fixed for each period");

                    // SQL Server datetime keeps time to about 1/300 of a second and rounds the
                    // milliseconds to .000, .003 or .007. A value of 10:00:00.001 is stored as
                    // 10:00:00.000, so a DateTime read back may not equal the one written.
                    b.Property<DateTime?>("PayableDate")
                        .HasColumnType("datetime")
                        .HasComment("Payable Date for Once");

                    // RecursiveType is free text up to five characters. The model does not limit
                    // it to a set of values, and a sixth character makes SQL Server refuse the
                    // row.
                    b.Property<string>("RecursiveType")
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)")
                        .HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once");

                    b.HasKey("AllowanceId");

                    // The table is EmployeeAllowances, plural, while the entity type is
                    // EmployeeAllowance. Raw SQL, views and these index names use the table
                    // spelling.
                    b.HasIndex("AllowanceItemCode");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeAllowances");
                });

            // Allowance and deduction item definitions, keyed by AditemCode. This one table is the
            // principal of five relationships: employee allowances, employee deduction items,
            // default allowance/deduction lines, and the wage allowance and deduction lines.
            // Deleting an item cascades only to the two wage line tables. The other three keep
            // their rows: EF Core clears the item code on the ones it tracks, and the database
            // refuses the delete while an untracked one still holds it.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAllowancesDeductionItemDef", b =>
                {
                    // The C# property is AditemCode but the column is ADItemCode. HasColumnName
                    // maps between them, so raw SQL must use the column spelling while LINQ uses
                    // the property. The same mapping recurs for AditemName and AditemType below
                    // and for several other columns in this model whose stored names differ in
                    // case from their properties.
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

                    // varchar(1) holds exactly one character at most. A longer value such as 'AD'
                    // is refused by SQL Server with a truncation error rather than cut down to
                    // 'A'.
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

                    b.HasKey("AditemCode");

                    b.ToTable("EmployeeAllowancesDeductionItemDef");
                });

            // Annual leave history, one row per employee per LeaveDate. The key is (EmployeeGuid,
            // LeaveDate). LeaveDate is datetime, so 09:00 and 14:00 on the same day are two
            // different keys, while two values that round to the same 1/300-second step are one.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAnnualLeaveHistory", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    // LeaveDate is a non-nullable DateTime stored as datetime. If a new row leaves
                    // it at default(DateTime), which is year 1, SQL Server rejects the insert
                    // because datetime cannot hold a year that early.
                    b.Property<DateTime>("LeaveDate")
                        .HasColumnType("datetime")
                        .HasComment("Leave Start Date");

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

                    // The key constraint carries the explicit name PK_NEW_EmployeeAnnualLeaveBal,
                    // which differs from the table name. SQL or migrations that drop or rebuild
                    // this key must use that exact name.
                    b.HasKey("EmployeeGuid", "LeaveDate")
                        .HasName("PK_NEW_EmployeeAnnualLeaveBal");

                    b.ToTable("EmployeeAnnualLeaveHistory");
                });

            // Attendance for one employee per day. The key (EmployeeGuid, AttendedDate) uses a
            // date column, so there is at most one row per employee per calendar day, and the
            // check-in and check-out times of that day share the row. A later scan on the same day
            // has to update the existing row, because inserting another breaks the primary key.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAttendance", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    // date stores no time of day, so the time part is dropped: DateTime values of
                    // 08:00 and 17:00 on the same day become the same AttendedDate. Its range
                    // starts at year 1, so an unset DateTime is stored rather than refused, unlike
                    // the datetime key columns elsewhere in this model.
                    b.Property<DateTime>("AttendedDate")
                        .HasColumnType("date");

                    b.Property<double?>("Adjustment")
                        .HasColumnType("float")
                        .HasComment("Penality or Award");

                    b.Property<string>("AlertRemark")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    // The three check-in and three check-out times are independent nullable
                    // datetime columns. The model does not require a check-out to follow its
                    // check-in, nor the second pair to be used only after the first.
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

                    b.Property<double?>("OtcountableValue")
                        .HasColumnType("float")
                        .HasColumnName("OTCountableValue");

                    b.Property<double?>("OverTimeHour")
                        .HasColumnType("float");

                    // PostPointCode, SiteAreaCode and SiteCode together form the composite foreign
                    // key to ServiceSitePostPoints. SQL Server checks a composite foreign key only
                    // when all of its columns are non-NULL. A row with SiteCode and SiteAreaCode
                    // set but PostPointCode NULL is therefore stored without any check of the site
                    // or area.
                    b.Property<string>("PostPointCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<string>("Remarks")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    // SclassCode is the optional foreign key to ScheduleClassDef, stored in column
                    // SClassCode. A NULL here means the row names no class, and then nothing is
                    // checked.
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

                    // EmployeeGuid leads this key, so the key's index also serves the required
                    // foreign key to EmployeeMaster, and no separate employee index is created.
                    // Reading all attendance of one employee, or a range of days for one employee,
                    // is a seek on the key.
                    b.HasKey("EmployeeGuid", "AttendedDate");

                    b.HasIndex("SclassCode");

                    // The three site columns are indexed in the same order as the key of
                    // ServiceSitePostPoints. Through its leading columns the index can find
                    // attendance for one post point, one area or a whole site. A search on
                    // SiteAreaCode or PostPointCode alone cannot use it.
                    b.HasIndex("SiteCode", "SiteAreaCode", "PostPointCode");

                    b.ToTable("EmployeeAttendance");
                });

            // A deduction recorded against one employee. DeductionId is an IDENTITY key, and the
            // employee link is required and cascades, so deleting an employee also deletes that
            // employee's deduction rows.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeDeductionItem", b =>
                {
                    b.Property<int>("DeductionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DeductionId"));

                    b.Property<double?>("Amount")
                        .HasColumnType("float");

                    b.Property<DateTime?>("ChargableDate")
                        .HasColumnType("datetime")
                        .HasComment("Payable Date for Once");

                    b.Property<string>("CurrencyCode")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)")
                        .HasComment("");

                    // DedictionItemCode is the optional foreign key into
                    // EmployeeAllowancesDeductionItemDef, the same item table the allowances use.
                    // The item's type is only a column of that table, so the database does not
                    // check that the item named here is a deduction rather than an allowance.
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

                    b.ToTable("EmployeeDeductionItems");
                });

            // Default allowance and deduction lines grouped by DefaultSetCode. There is no
            // employee column. The only relationship is the optional link from DefaultItemCode to
            // the item definitions, and DefaultSetCode is a plain column with no table of its own
            // in this model.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeDefaultAllowanceDeductionDef", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Index, baseEntity");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<double?>("DefaultAmount")
                        .HasColumnType("float")
                        .HasComment("Allowance/Deduction in Money Amount");

                    b.Property<string>("DefaultItemCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Allowance/Deduction Code, Lookup in EmployeeAllowanceDef");

                    // DefaultItemType is kept on each line separately from AditemType on the item
                    // it points to, and the database lets the two differ.
                    b.Property<string>("DefaultItemType")
                        .HasMaxLength(1)
                        .IsUnicode(false)
                        .HasColumnType("varchar(1)")
                        .HasComment("A - Allowance, D - Deduction");

                    // DefaultSetCode has no index, so loading one set by its code scans the table.
                    // Only DefaultItemCode is indexed, below, because it is a foreign key.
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

            // One education entry per row for an employee, with an IDENTITY Id, a required
            // employee link and an optional file reference. The employee link does not cascade, so
            // the database refuses to delete an employee who still has education rows.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeEducationHistory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("AddtionalNotes")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<string>("CountryCode")
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)")
                        .HasComment("School Country");

                    // DateRangeStart and DateRangeEnd are nvarchar(50) text, not date columns. SQL
                    // Server compares and sorts them as strings, where '9' sorts after '10', and
                    // date arithmetic on them needs parsing first.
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

                    // FileGuid refers to a stored file by Guid but has no relationship in this
                    // model. The database does not check that such a file exists, and the same
                    // holds for the FileGuid columns of the other employee record types.
                    b.Property<Guid?>("FileGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("FileUploadDate")
                        .HasColumnType("datetime");

                    // PictureId is a non-nullable int with no relationship, so the column is NOT
                    // NULL. A row saved without setting it stores 0, which the database accepts.
                    // The same applies to PictureId on the other employee record types that carry
                    // it.
                    b.Property<int>("PictureId")
                        .HasColumnType("int");

                    b.Property<string>("Remarks")
                        .HasColumnType("ntext");

                    b.Property<string>("SchoolName")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("School name");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeEducationHistory");
                });

            // Contacts related to an employee, each with a name, a relationship label, phone
            // numbers and an email. Rows need their employee and are deleted with it by cascade.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeFamilyContact", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key, (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("ContactName")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Contact Person Name");

                    // DisplayOrder is smallint here, while most other DisplayOrder columns are
                    // int, so values above 32767 do not fit. Nothing makes it unique, so two
                    // contacts can share a value, and their relative order in a sorted query is
                    // then undefined.
                    b.Property<short?>("DisplayOrder")
                        .HasColumnType("smallint")
                        .HasComment("Prority / Sorting");

                    b.Property<string>("Email")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Email");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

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

            // Holiday day types linked to an employee. The key is a bigint IDENTITY stored in a
            // column named id in lower case, while the property is Id. Under the case-insensitive
            // collation, SQL Server treats the two spellings of the name the same.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeHolidayDayType", b =>
                {
                    // long maps to bigint, so this identity counts up to 9,223,372,036,854,775,807
                    // instead of the 2,147,483,647 limit of the int identities elsewhere. Once an
                    // int identity passes its limit, SQL Server refuses further inserts with an
                    // arithmetic overflow error.
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("id");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("Id"));

                    // nchar(10) with IsFixedLength is padded. SQL Server stores 'AB' as 'AB'
                    // followed by eight spaces, and EF Core reads all ten characters back, so
                    // comparing the property in C# with 'AB' is false unless it is trimmed. In
                    // SQL, = comparisons ignore trailing spaces, so a WHERE on the column still
                    // matches 'AB'.
                    b.Property<string>("ApplicableHoliday")
                        .HasMaxLength(10)
                        .HasColumnType("nchar(10)")
                        .IsFixedLength(true)
                        .HasComment("");

                    // EmployeeGuid is optional here, and the link to EmployeeMaster neither is
                    // required nor cascades, so a row can exist for no employee.
                    b.Property<Guid?>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeHolidayDayType");
                });

            // Accounts linked to an employee, each with an AccountId, a system name and a mapped
            // email and mobile. The Id key has no value generation, so callers assign it and a
            // duplicate fails on the primary key. The employee link is required and cascades.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeIm", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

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

            // Insurance records of an employee, each naming a provider, a scheme number, a member
            // number and effective and expiry dates. The employee link is required and cascades,
            // and the provider link is optional and does not.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeInsurance", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<DateTime?>("EffectiveDate")
                        .HasColumnType("datetime");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<double?>("EmployeePayAmount")
                        .HasColumnType("float");

                    b.Property<DateTime?>("ExpiryDate")
                        .HasColumnType("datetime");

                    // InsuranceProviderCode is checked against InsuranceProviderMaster, but
                    // InsuranceSchemeNo has no relationship of its own. The scheme table's key is
                    // the pair (InsuranceProviderCode, InsuranceSchemeNo), and no foreign key from
                    // here uses that pair, so a scheme number that does not exist under the chosen
                    // provider is accepted.
                    b.Property<string>("InsuranceProviderCode")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)")
                        .HasComment("Lookup from InsuranceProviderMaster");

                    b.Property<string>("InsuranceSchemeNo")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)")
                        .HasComment("Lookup from InsuranceSchemeMaster with InsuranceType = 'MPF'");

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

            // Leave taken by an employee. The key is (EmployeeGuid, LeaveDate, LeaveId), and
            // LeaveId is an IDENTITY, so SQL Server alone makes every row distinct. The other two
            // key parts come from the caller and keep all leave of one employee together in the
            // key, ordered by date.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeLeave", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier")
                        .HasComment("(EmployeeGuid, LeaveDate, LeaveId) as prim key");

                    b.Property<DateTime>("LeaveDate")
                        .HasColumnType("datetime");

                    // LeaveId is filled by SQL Server even though it is the last key part. EF Core
                    // sends EmployeeGuid and LeaveDate, leaves LeaveId out, and reads it back
                    // after the insert, so the full key of a new leave row is known only after
                    // SaveChanges.
                    b.Property<int>("LeaveId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("LeaveId"));

                    b.Property<bool?>("Approved")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("EndTime")
                        .HasColumnType("datetime");

                    b.Property<bool?>("IsAnnualLeave")
                        .HasColumnType("bit");

                    // LeaveApprovalGuid optionally points at an EmployeeLeaveApproval row through
                    // that row's guid key. Deleting the approval does not cascade: EF Core clears
                    // this column on tracked leave rows, and untracked ones make the database
                    // refuse the delete.
                    b.Property<Guid?>("LeaveApprovalGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("LeaveReason")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<string>("LeaveTypeCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<double?>("NoOfDay")
                        .HasColumnType("float");

                    b.Property<bool?>("RequireSubsitute")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("StartTime")
                        .HasColumnType("datetime");

                    b.Property<Guid?>("SubsituteEmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    // EmployeeGuid leads the key, so the key index already serves the employee
                    // foreign key. The other two foreign keys, LeaveApprovalGuid and
                    // LeaveTypeCode, get the indexes below.
                    b.HasKey("EmployeeGuid", "LeaveDate", "LeaveId");

                    b.HasIndex("LeaveApprovalGuid");

                    b.HasIndex("LeaveTypeCode");

                    b.ToTable("EmployeeLeave");
                });

            // Leave approval requests, keyed by a Guid property named guid. The key has no
            // ValueGeneratedOnAdd, so neither EF Core nor SQL Server fills it. The caller must
            // assign a fresh Guid before adding the row, and reusing one fails on the primary key.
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

                    b.Property<Guid?>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier")
                        .HasComment("(EmployeeGuid, LeaveDate) as prim key");

                    b.Property<bool?>("IsAnnualLeave")
                        .HasColumnType("bit")
                        .HasComment("Is Annual Leave");

                    // LeaveDate here is date, while EmployeeLeave.LeaveDate is datetime, and
                    // LeaveId is a plain nullable int with no relationship. The link between a
                    // leave row and its approval is carried by EmployeeLeave.LeaveApprovalGuid,
                    // not by these two columns.
                    b.Property<DateTime?>("LeaveDate")
                        .HasColumnType("date");

                    b.Property<int?>("LeaveId")
                        .HasColumnType("int");

                    // Status is a nullable smallint. No check constraint limits it, so values
                    // outside those named in the column's description text are stored as given.
                    b.Property<short?>("Status")
                        .HasColumnType("smallint")
                        .HasComment("-2, Cancelled, -1 - Rejected, 0 - Pending for Approval, 1 - Approved");

                    b.HasKey("guid");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeLeaveApproval");
                });

            // Licences and certifications of an employee, with issue and expiry dates and an
            // optional file. The employee link is required and cascades. CountryCode here is
            // nvarchar(5) while the education table's is varchar(5), so joining the two makes SQL
            // Server convert the varchar side to nvarchar before comparing.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeLicenseCertification", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("CertName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Certification Name");

                    b.Property<string>("CertType")
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("varchar(20)")
                        .HasComment("General Definition, DefineType = 'CERTTYPE'");

                    b.Property<string>("CountryCode")
                        .HasMaxLength(5)
                        .HasColumnType("nvarchar(5)");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("ExpiryDate")
                        .HasColumnType("datetime");

                    b.Property<Guid?>("FileGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("FileUploadTimeUtc")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("IssueDate")
                        .HasColumnType("datetime");

                    b.Property<string>("IssueOrganization")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Issue Organization");

                    b.Property<int>("PictureId")
                        .HasColumnType("int");

                    b.Property<string>("Remarks")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeLicenseCertifications");
                });

            // The employee master row, keyed by EmployeeGuid, which many tables in this model
            // point at. Its only outgoing link is the optional StatusId to EmployeeStatusDef. In
            // the other direction, the relationship group gives it many dependents: some are
            // deleted with it by cascade, and others block its deletion while they exist.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeMaster", b =>
                {
                    // EmployeeGuid has no value generation, so a new employee must be given its
                    // Guid by the caller before it is added. Dependent rows attach to it by
                    // carrying the same value in their own EmployeeGuid.
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier")
                        .HasComment("Use baseGuidEntity definition in domain class");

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

                    // Columns such as BankCode, Gender, MaritalStatus and SalaryType hold
                    // SystemGeneralDef keys. None has a foreign key to that table, whose key is
                    // the pair (DefineType, DefineKey). The database accepts any code in them, and
                    // a lookup has to supply the DefineType in the query.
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

                    // nvarchar lets these name columns hold characters outside the single-byte
                    // code page that the varchar code columns are limited to. In a varchar column,
                    // the same characters would come back as '?'.
                    b.Property<string>("ChiGivenName")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)")
                        .HasComment("Chinese Given Name");

                    b.Property<string>("ChiSurname")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)")
                        .HasComment("Chinese Surname");

                    // datetime stores no offset or kind, so EF Core reads this value back with
                    // DateTimeKind.Unspecified. Whether it holds UTC depends only on what was
                    // written into it.
                    b.Property<DateTime?>("CreateTimeUtc")
                        .HasColumnType("datetime")
                        .HasComment("Create Time");

                    b.Property<string>("CurrencyCode")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    // CurrenetDepartmentCode and CurrentPositionCode hold department and position
                    // codes, but there is no foreign key to DepartmentDef or
                    // DepartmentPositionDef, so they are not checked against those tables.
                    // EmployeePositionChange, by contrast, does link its pair of codes to
                    // DepartmentPositionDef.
                    b.Property<string>("CurrenetDepartmentCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup in DepartmentDef, Current Department Code");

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

                    b.Property<string>("DefaultRosterCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    // EmployeeCode is not the key and has no unique index, so the database allows
                    // two employees with the same code. As varchar(50), it is limited to the
                    // single-byte code page.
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

                    b.Property<string>("HolidaySet")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup SystemGeneralDef with DefineType = 'HOLIDAYSET'");

                    // HomeAddressId is a non-nullable int, while MailAddressId is int?, and
                    // neither has a relationship here. An employee saved without a home address
                    // stores 0 in HomeAddressId, while an unset MailAddressId stays NULL.
                    b.Property<int>("HomeAddressId")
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

                    // The document number and type on the master row are separate from the
                    // EmployeeProofOfIdentityDoc rows, which carry their own IddocNo and
                    // IddocType, and nothing keeps the two in step.
                    b.Property<string>("IddocType")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("IDDocType")
                        .HasComment("Lookup SystemGeneralDef with DefineType = 'IDDOCTYPE'");

                    b.Property<DateTime?>("ImportTimeUtc")
                        .HasColumnType("datetime");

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

                    b.Property<short?>("MonthlyOffDay")
                        .HasColumnType("smallint")
                        .HasComment("No. of Days of Monthly Off day to schedule");

                    // These three columns keep upper-case stored names through HasColumnName.
                    // MpfproviderCode is not linked to InsuranceProviderMaster, even though it has
                    // the same varchar(30) shape as that table's key.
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

                    b.Property<int>("PictureId")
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

                    // StatusId is the optional foreign key to EmployeeStatusDef and is indexed
                    // below. The link has no delete behaviour, so EF Core clears StatusId on
                    // tracked employees when a status is deleted, and the database refuses the
                    // delete while untracked employees still use it.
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

                    // A second Guid column named guid, separate from the EmployeeGuid key, with no
                    // generation, index or relationship. As a non-nullable Guid it is NOT NULL,
                    // and nothing makes its values unique.
                    b.Property<Guid>("guid")
                        .HasColumnType("uniqueidentifier");

                    // The key constraint is named PK_EmployeeMasater. Any SQL or migration that
                    // drops or alters this key must use that exact name.
                    b.HasKey("EmployeeGuid")
                        .HasName("PK_EmployeeMasater");

                    b.HasIndex("StatusId");

                    b.ToTable("EmployeeMaster");
                });

            // Other documents of an employee, each an optional file reference with group and
            // description text. The Id key has no value generation, so callers assign it. Rows
            // with a NULL EmployeeGuid belong to no employee.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeOtherDocument", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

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

            // Overtime approval requests keyed by a caller-chosen varchar(10) code, stored in
            // column OTApplyCode. Each request owns EmployeeOverTimeDetail rows that are deleted
            // with it by cascade.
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

                    b.Property<short?>("Status")
                        .HasColumnType("smallint")
                        .HasComment("-2, Cancelled, -1 - Rejected, 0 - Pending for Approval, 1 - Approved");

                    // UpdateMan, UpdateTime and UpdateZone are plain columns. Nothing in the model
                    // sets them on save, so they hold whatever the caller writes.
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

            // One employee's part in an overtime request, with a time span and an optional site
            // location. The key (OtapplyCode, EmployeeGuid) allows each employee once per request,
            // so a second time span for the same person needs another request code.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeOverTimeDetail", b =>
                {
                    b.Property<string>("OtapplyCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("OTApplyCode");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("EndTime")
                        .HasColumnType("datetime");

                    // These three site columns have no foreign key to the site tables, unlike the
                    // same columns on attendance and roster rows, so any code is accepted here.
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

                    // OtapplyCode leads the key, so the key index covers the foreign key to
                    // EmployeeOverTimeApproval. EmployeeGuid comes second and needs the extra
                    // index that follows to serve the employee foreign key.
                    b.HasKey("OtapplyCode", "EmployeeGuid");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeOverTimeDetails");
                });

            // Performance reviews of an employee with an IDENTITY Id. The rating fields are
            // nvarchar(max) with no length limit and Comments is ntext. SQL Server allows none of
            // them as an index key column.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeePerformanceReview", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Attendance")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ClientRating")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Comments")
                        .HasColumnType("ntext");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("JobKnowledge")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("PictureId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ReviewDate")
                        .HasColumnType("datetime");

                    b.Property<string>("Supervisor")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("WorkQuality")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeePerformanceReviews");
                });

            // A recorded change of department and position for an employee. It can point at an
            // EmployeePositionChangeApproval through ApprovalGuid and at a DepartmentPositionDef
            // through the pair (DepartmentCode, PositionCode). Both of those links are optional,
            // while the employee link is required and does not cascade.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeePositionChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<Guid?>("ApprovalGuid")
                        .HasColumnType("uniqueidentifier")
                        .HasComment("Relate to Promotion Approval Record");

                    // DepartmentCode and PositionCode are both nullable. Because SQL Server checks
                    // a composite foreign key only when every column is set, a row with a
                    // DepartmentCode and no PositionCode is stored without checking that the
                    // department exists.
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

                    // The pair is indexed in foreign key order, the same as the key of
                    // DepartmentPositionDef. Deleting or changing a position can then find the
                    // rows that refer to it by a seek.
                    b.HasIndex("DepartmentCode", "PositionCode");

                    b.ToTable("EmployeePositionChanges");
                });

            // Approval records for position and salary changes, keyed by ApprovalGuid with no
            // value generation. Each approval carries the before and after department, position
            // and base salary. It is the optional principal of both EmployeePositionChange and
            // EmployeeSalaryChange rows, and neither link cascades.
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

                    // NewBaseSalary and OriginBaseSalary are stored on the approval itself as
                    // float. Nothing in the model ties them to EmployeeMaster.CurrentBaseSalary.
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

                    // Another non-nullable guid column alongside the ApprovalGuid key, with no
                    // index, generation or uniqueness.
                    b.Property<Guid>("guid")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("ApprovalGuid")
                        .HasName("PK_EmployeePromotionApprovals");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeePositionChangeApprovals");
                });

            // Identity documents of an employee, with an IDENTITY Id and a required employee link
            // that cascades. No filtered unique index limits IsDefault to one row per employee, so
            // several documents of the same employee may be marked default at once.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeProofOfIdentityDoc", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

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

            // Rewards and penalties for an employee, with an IDENTITY Id and a required employee
            // link that cascades. RewardAmount and PenaltyAmount are separate nullable columns, so
            // a row may carry either, both or neither.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeRewardPenalty", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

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

                    b.Property<int>("PictureId")
                        .HasColumnType("int");

                    b.Property<string>("Reason")
                        .HasColumnType("ntext");

                    b.Property<double?>("RewardAmount")
                        .HasColumnType("float")
                        .HasComment("Reward by Money");

                    b.Property<string>("RpType")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("RP_Type")
                        .HasComment("General Definiation, DefineType = 'EM_RP'");

                    // Supervisor is a nullable Guid with no relationship, so it is not checked
                    // against EmployeeMaster even though it has the same type as EmployeeGuid.
                    b.Property<Guid?>("Supervisor")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("SupervisorAssessment")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeRewardPenalty");
                });

            // A planned roster entry per employee and RosterDate. RosterDate is datetime, so two
            // values on the same day with different times are separate rows. Each plan links
            // optionally to a roster rule, a schedule class, and the site at three levels.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeRosterPlanning", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("RosterDate")
                        .HasColumnType("datetime");

                    b.Property<bool?>("IsHalfDay")
                        .HasColumnType("bit");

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

                    b.Property<Guid>("guid")
                        .HasColumnType("uniqueidentifier");

                    // The employee foreign key uses the leading key column, so it needs no
                    // separate index. With RosterDate second, a range of dates for one employee is
                    // a seek.
                    b.HasKey("EmployeeGuid", "RosterDate");

                    b.HasIndex("RosterCode");

                    b.HasIndex("SclassCode");

                    // This index starts with SiteCode and then SiteAreaCode, so it also covers the
                    // one-column foreign key to ServiceSiteMaster and the two-column one to
                    // ServiceSiteAreas. EF Core adds no separate index for either of them.
                    b.HasIndex("SiteCode", "SiteAreaCode", "PostPointCode");

                    b.ToTable("EmployeeRosterPlanning");
                });

            // Salary changes of an employee, with an IDENTITY Id, a base salary, a currency and a
            // validity range. The employee link is required and cascades. ApprovalGuid optionally
            // points at the same approval table as EmployeePositionChange, so one approval can
            // have both a position change and a salary change under it.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeSalaryChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<Guid?>("ApprovalGuid")
                        .HasColumnType("uniqueidentifier")
                        .HasComment("Relate to Promotion Approval Record");

                    b.Property<double?>("BaseSalary")
                        .HasColumnType("float")
                        .HasComment("Base Salary");

                    // CurrencyCode is varchar(5) here, while other tables use varchar(10),
                    // nvarchar(10) or nvarchar(30). A code longer than five characters that fits
                    // there is refused in this table.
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

                    // EffectiveDate and ValidToDate bound a period. The model does not stop
                    // overlapping periods for the same employee, nor a ValidToDate earlier than
                    // EffectiveDate.
                    b.Property<DateTime?>("ValidToDate")
                        .HasColumnType("datetime")
                        .HasComment("Valid To End Date");

                    b.HasKey("Id");

                    b.HasIndex("ApprovalGuid");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeSalaryChanges");
                });

            // Maps an employee to a post point at a site. The key is all four columns, so one
            // employee can be mapped to many post points but only once to each. The three site
            // columns are NOT NULL because they are part of the key.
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

                    // EmployeeGuid leads the key, so the key index serves lookups by employee and
                    // the employee foreign key.
                    b.HasKey("EmployeeGuid", "SiteCode", "SiteAreaCode", "PostPointCode");

                    // Ordered like the key of ServiceSitePostPoints, so this one index covers the
                    // site, area and post point foreign keys through its leading columns, and a
                    // lookup of every employee at one post point is a seek.
                    b.HasIndex("SiteCode", "SiteAreaCode", "PostPointCode");

                    b.ToTable("EmployeeServiceSiteMapping");
                });

            // Skills of an employee, with an IDENTITY Id and a required employee link that
            // cascades. SkillCode has no relationship and may be NULL, and SkillScore is an
            // optional int with no range set in the model.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeSkill", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Description")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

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

            // Employee status definitions keyed by StatusId, which has no identity. The caller
            // picks each id, and inserting an existing one fails on the primary key.
            // EmployeeMaster.StatusId optionally refers here.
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

            // Taxation entries keyed by TaxationCode. No relationship in this model points here,
            // including from EmployeeMaster.TaxationCode. That column is varchar(10) while this
            // key is nvarchar(10), so a join between them converts the varchar side to nvarchar.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeTaxation", b =>
                {
                    b.Property<string>("TaxationCode")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    // TaxationItemName has only a column type, varchar(50), and no HasMaxLength.
                    // The database still limits it to 50 characters, but the model itself records
                    // no length for it.
                    b.Property<string>("TaxationItemName")
                        .HasColumnType("varchar(50)");

                    // decimal(18,2) keeps up to 16 digits before the point and 2 after. The
                    // property is a non-nullable decimal, so the column is NOT NULL and an unset
                    // amount is stored as 0.00. A value of 10^16 or more is out of range, and the
                    // insert fails.
                    b.Property<decimal>("TaxationPaymentAmount")
                        .HasColumnType("decimal(18,2)");

                    b.HasKey("TaxationCode");

                    b.ToTable("EmployeeTaxations");
                });

            // Training courses of an employee, with an IDENTITY Id and a required employee link
            // that cascades. Score and FullScore are stored side by side, and nothing checks that
            // Score does not exceed FullScore.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeTranning", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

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

                    // Status here is nvarchar(max) text, not a number as on the approval tables.
                    b.Property<string>("Status")
                        .HasColumnType("nvarchar(max)");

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

            // Allowance lines of one employee's wages for one period. The key (EmployeeGuid,
            // WagesDateCode, RecId) keeps all lines of one EmployeeWagesMaster row together, and
            // RecId, an IDENTITY, makes each line unique, so one item can appear on several lines
            // of the same period.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWagesAllowanceDetail", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("WagesDateCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    // RecId is filled by SQL Server even though it is the third key part.
                    // EmployeeGuid and WagesDateCode must be set by the caller to an existing
                    // EmployeeWagesMaster key, because the required foreign key uses exactly that
                    // pair.
                    b.Property<int>("RecId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("RecId"));

                    // The line amounts are not summed into EmployeeWagesMaster.AllowanceAmount by
                    // anything in the model. The two are stored independently.
                    b.Property<double?>("AllowanceAmount")
                        .HasColumnType("float");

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

                    // The leading pair of the key is also the foreign key to EmployeeWagesMaster,
                    // and its first column is the foreign key to EmployeeMaster, so only
                    // AllowanceItemCode needs an extra index.
                    b.HasKey("EmployeeGuid", "WagesDateCode", "RecId");

                    b.HasIndex("AllowanceItemCode");

                    b.ToTable("EmployeeWagesAllowanceDetails");
                });

            // Deduction lines of one employee's wages for one period, built the same way as the
            // allowance lines. The key is (EmployeeGuid, WagesDateCode, RecId) with an IDENTITY
            // RecId, there is a cascading required link to EmployeeWagesMaster, and there is an
            // optional cascading link to the item definitions.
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

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("RecId"));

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

            // Wages of one employee for one period, one row per (EmployeeGuid, WagesDateCode). The
            // period code is caller-chosen varchar(10) text, so ordering by it sorts as text. Its
            // allowance and deduction lines are deleted with it by cascade. Its own link to
            // EmployeeMaster does not cascade, so an employee with wage rows cannot be deleted
            // until those rows are removed.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWagesMaster", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("WagesDateCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("2022/11");

                    // The amount columns, TotalAmount included, are stored independently. No
                    // computed column or constraint makes TotalAmount equal to any combination of
                    // the others, so their agreement depends on whatever writes the row.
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

                    b.HasKey("EmployeeGuid", "WagesDateCode")
                        .HasName("PK_EmployeeWageRegis");

                    b.ToTable("EmployeeWagesMaster");
                });

            // Previous employment of an employee, with an IDENTITY Id and a required employee link
            // that cascades. Its date range is stored as text, like the education table's.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWorkExperiance", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("CompanyName")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Company Name");

                    // CountryCode is varchar(2) here, shorter than the varchar(5) country code in
                    // the education table, so a three- to five-character code accepted there is
                    // refused here.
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

            // Holiday entries grouped by HolidaySet. The key (HolidaySet, HolidayDate) allows one
            // entry per set per datetime value. Because HolidayDate is datetime, an entry stored
            // with a time other than midnight does not match a lookup for the same day at
            // midnight.
            modelBuilder.Entity("SecuritySystem.Api.Domain.HolidayDef", b =>
                {
                    // HolidaySet matches the shape of EmployeeMaster.HolidaySet, varchar(10), but
                    // no foreign key connects them, so an employee may name a set that has no
                    // holidays defined.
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

                    // SalaryRate is a plain float with no check, so the model accepts 0 or
                    // negative rates.
                    b.Property<double?>("SalaryRate")
                        .HasColumnType("float")
                        .HasComment("SalaryRate - 1, 1.5x, 2.0x");

                    b.HasKey("HolidaySet", "HolidayDate")
                        .HasName("PK_HolidayDef_1");

                    b.ToTable("HolidayDef");
                });

            // Insurance providers keyed by a caller-chosen varchar(30) code. A provider is the
            // required principal of its schemes and the optional principal of employee insurance
            // records.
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

            // Insurance schemes under a provider. The key (InsuranceProviderCode,
            // InsuranceSchemeNo) lets the same scheme number exist under different providers. The
            // provider column is also the required foreign key, and because it leads the key, no
            // extra index is created for it.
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

                    // SchemeNo is a nullable nvarchar(100) column apart from the InsuranceSchemeNo
                    // key part, and nothing relates the two.
                    b.Property<string>("SchemeNo")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("InsuranceProviderCode", "InsuranceSchemeNo")
                        .HasName("PK_InsuranceSchmemeMaster_1");

                    b.ToTable("InsuranceSchmemeMaster");
                });

            // Leave type definitions keyed by LeaveTypeCode, the optional principal of
            // EmployeeLeave. Deleting a type still used by untracked leave rows is refused by the
            // database, because that link has no cascade.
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

            // Overtime compensation rules keyed by OtcompensationCode, stored in column
            // OTCompensationCode. Each rule has a base rate and separate rates for Saturday,
            // Sunday and public holidays. EmployeeMaster.OtcompensationCode holds codes from here
            // but has no foreign key to this table.
            modelBuilder.Entity("SecuritySystem.Api.Domain.OverTimeCompensationDef", b =>
                {
                    b.Property<string>("OtcompensationCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("OTCompensationCode");

                    b.Property<bool?>("ByHour")
                        .HasColumnType("bit");

                    // IsRequired makes this a NOT NULL column even under #nullable disable, unlike
                    // the other name columns in this model, so inserting a rule without a name
                    // fails in SQL Server.
                    b.Property<string>("OtcompensationName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasColumnName("OTCompensationName");

                    b.Property<double?>("PublicHolidayRate")
                        .HasColumnType("float")
                        .HasComment("3X");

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

            // Payment records, each with an optional link to one employee and an amount, currency,
            // method, accounts and a transaction code. The Id is an IDENTITY. The employee link is
            // optional and does not cascade, so when an employee is deleted, EF Core sets
            // EmployeeGuid to NULL on the payroll rows it tracks and those rows remain.
            modelBuilder.Entity("SecuritySystem.Api.Domain.Payroll", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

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

                    // FileId is an int with no relationship, unlike the Guid file references on
                    // the employee record tables.
                    b.Property<int?>("FileId")
                        .HasColumnType("int");

                    b.Property<string>("FromAccount")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("varchar(100)");

                    // PayMethod stores a numeric code in a nullable smallint. No check constraint
                    // limits its values.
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

                    // TransactionCode has no unique index, so the database accepts the same code
                    // on several payroll rows.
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

            // Schedule classes keyed by SclassCode, stored in column SClassCode, each with up to
            // three check-in and check-out times. A class is the principal of attendance, roster
            // plans, roster rules, roster sequences and site-class-date mappings. Only the
            // sequence link cascades, so deleting a class removes its sequences and is refused
            // while untracked rows of the other four still refer to it.
            modelBuilder.Entity("SecuritySystem.Api.Domain.ScheduleClassDef", b =>
                {
                    b.Property<string>("SclassCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("SClassCode")
                        .HasComment("Schedule Class Code");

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

                    // Status is a non-nullable short here, so the column is NOT NULL and an unset
                    // Status is stored as 0. ScheduleRosterSequence.Status is built the same way.
                    b.Property<short>("Status")
                        .HasColumnType("smallint");

                    // TimeSession is a separate nullable smallint. The model does not tie its
                    // value to how many check-in and check-out pairs are filled.
                    b.Property<short?>("TimeSession")
                        .HasColumnType("smallint")
                        .HasComment("1 or 2 or 3");

                    b.HasKey("SclassCode");

                    b.ToTable("ScheduleClassDef");
                });

            // Roster rules keyed by RosterCode. A rule can name one schedule class through
            // SclassCode, which is an optional foreign key, and a sequence code through
            // SSequenceCode, which has no relationship. Roster plans optionally refer to a rule by
            // its code.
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

                    // SSequenceCode is nvarchar(10) here, while
                    // ScheduleRosterSequence.SSequenceCode is varchar(10). With no foreign key
                    // between them, a join converts the varchar side to nvarchar before comparing.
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

            // Roster sequences pairing a sequence code with schedule classes by Day. The key
            // (SSequenceCode, SclassCode, Day) allows the same class on several days of a sequence
            // and several classes on one day.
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

                    // Day is a non-nullable int and part of the key, so every row has one. Nothing
                    // limits it to positive numbers or to a run without gaps.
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

                    // SclassCode is the second key column, so the key index cannot serve lookups
                    // by class alone. The index declared next covers the cascading foreign key to
                    // ScheduleClassDef.
                    b.HasKey("SSequenceCode", "SclassCode", "Day")
                        .HasName("PK_RosterSequences");

                    b.HasIndex("SclassCode");

                    b.ToTable("ScheduleRosterSequence");
                });

            // Areas within a service site, keyed by (SiteCode, SiteAreaCode), so the same area
            // code may appear under different sites. SiteCode leads the key and is the required
            // foreign key to ServiceSiteMaster.
            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSiteArea", b =>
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
                        .HasComment("Default \"NA\" for not applicable");

                    // Active is a nullable bit with no default in the model, so an area inserted
                    // without it stores NULL, which matches neither Active = 1 nor Active = 0 in
                    // SQL.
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

                    b.HasKey("SiteCode", "SiteAreaCode");

                    b.ToTable("ServiceSiteAreas");
                });

            // Assigns an employee to a post point, a schedule class and a date. The six-column key
            // means an employee appears at most once per post point, class and date, but can
            // appear at several post points or under several classes on the same date.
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

                    // Date is a date column and part of the key, so two assignments that differ
                    // only in the time of day collide on the primary key.
                    b.Property<DateTime>("Date")
                        .HasColumnType("date")
                        .HasComment("");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier")
                        .HasComment("");

                    // The leading three key columns are the post point's own key, so the key index
                    // also serves the foreign keys to ServiceSiteMaster, ServiceSiteAreas and
                    // ServiceSitePostPoints. The class and employee columns come later in the key,
                    // and each needs an index of its own below.
                    b.HasKey("SiteCode", "SiteAreaCode", "PostPointCode", "SclassCode", "Date", "EmployeeGuid")
                        .HasName("PK_SiteClassDateEmployee");

                    b.HasIndex("EmployeeGuid");

                    b.HasIndex("SclassCode");

                    // The index column order is (post, site, area), which differs from the column
                    // order of the post point foreign key declared below.
                    b.HasIndex("PostPointCode", "SiteCode", "SiteAreaCode");

                    b.ToTable("ServiceSiteClassDateEmployeeMapping");
                });

            // Floor plan documents with an IDENTITY key, a nullable DocId and a name. No
            // relationship in this model touches this table, so it is tied to no site and DocId is
            // not checked.
            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSiteFloorplanDocList", b =>
                {
                    b.Property<int>("FloorPlanDocListId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("FloorPlanDocListId"));

                    b.Property<int?>("DocId")
                        .HasColumnType("int");

                    b.Property<string>("DocName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("FloorPlanDocListId")
                        .HasName("PK_SiteFloorplanDocList");

                    b.ToTable("ServiceSiteFloorplanDocList");
                });

            // Service sites keyed by a caller-chosen SiteCode. A site is the principal of its
            // areas, which in turn own post points, and roster plans, site mappings and
            // site-class-date mappings also refer to it directly. None of those links cascades
            // from the site.
            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSiteMaster", b =>
                {
                    b.Property<string>("SiteCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Site Code");

                    b.Property<bool?>("Active")
                        .HasColumnType("bit")
                        .HasComment("Alex: Default True");

                    b.Property<int?>("AddressId")
                        .HasColumnType("int")
                        .HasComment("Address ID");

                    // ClientGuid is a nullable Guid with no relationship here, so the database
                    // does not check it against any table.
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

            // Post points within an area of a site. PostPointCode is unique only within its
            // (SiteCode, SiteAreaCode), so the same code can name different post points in
            // different areas.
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

                    b.Property<string>("PostPointCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Default \"NA\" for not applicable");

                    b.Property<bool?>("Active")
                        .HasColumnType("bit");

                    // PosX and PosY are independent nullable ints, so either may be set without
                    // the other.
                    b.Property<int?>("PosX")
                        .HasColumnType("int");

                    b.Property<int?>("PosY")
                        .HasColumnType("int");

                    b.Property<string>("PostPointName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Site Post Name");

                    // A three-part key. Attendance, rosters and mappings refer to it through
                    // (SiteCode, SiteAreaCode, PostPointCode) in this order.
                    b.HasKey("SiteCode", "SiteAreaCode", "PostPointCode");

                    b.ToTable("ServiceSitePostPoints");
                });

            // A shared definitions table: each row is a (DefineType, DefineKey) pair with a
            // display name, an active flag and a sort order. Many varchar code columns in this
            // model hold DefineKey values, but none has a foreign key here. A single code column
            // cannot reference this two-column key without also storing the DefineType.
            modelBuilder.Entity("SecuritySystem.Api.Domain.SystemGeneralDef", b =>
                {
                    b.Property<string>("DefineType")
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("varchar(20)")
                        .HasComment("Definition Type, can be anything, 'GENDERl, 'MARITAL'..... etc");

                    b.Property<string>("DefineKey")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Define Key for Definition");

                    b.Property<bool?>("Active")
                        .HasColumnType("bit")
                        .HasComment("Is Active for Selection.  Alex: Default True");

                    b.Property<string>("DefineName")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Display Name");

                    b.Property<int?>("DisplayOrder")
                        .HasColumnType("int")
                        .HasComment("For Sorting Use");

                    // DefineType leads the key, so all entries of one type sit together and
                    // listing them is a range seek. Within a type, keys compare
                    // case-insensitively, so 'M' and 'm' are the same DefineKey.
                    b.HasKey("DefineType", "DefineKey");

                    b.ToTable("SystemGeneralDef");
                });

            // The relationship group starts here, and each block reopens an entity declared above.
            // HasOne names the principal type and the navigation on this side, and WithMany names
            // the collection on the principal. HasConstraintName gives the database name that
            // migrations use to drop or recreate the constraint. A HasOne without OnDelete keeps
            // EF Core's client-side null setting, which leaves the database constraint with no
            // action on delete.
            modelBuilder.Entity("SecuritySystem.Api.Domain.DepartmentPositionDef", b =>
                {
                    // Department positions are deleted with their department through ON DELETE
                    // CASCADE. That cascade meets the EmployeePositionChange foreign key to
                    // DepartmentPositionDef, which does not cascade. Deleting a department
                    // therefore fails in the database while any untracked position change still
                    // refers to one of its positions.
                    b.HasOne("SecuritySystem.Api.Domain.DepartmentDef", "DeparmentCodeNavigation")
                        .WithMany("DepartmentPositionDefs")
                        .HasForeignKey("DeparmentCode")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeDeparmentPositionDef_EmployeeDeparmentDef");

                    // Records DeparmentCodeNavigation as the reference navigation on the position.
                    // The matching DepartmentPositionDefs collection is registered on
                    // DepartmentDef in the last group.
                    b.Navigation("DeparmentCodeNavigation");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAccommodation", b =>
                {
                    // An optional link with no delete behaviour. EF Core sets AccommodationCode to
                    // NULL on tracked assignments when their definition is deleted, and the
                    // database refuses that delete while an untracked assignment still holds the
                    // code.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeAccommodationDef", "AccommodationCodeNavigation")
                        .WithMany("EmployeeAccommodations")
                        .HasForeignKey("AccommodationCode")
                        .HasConstraintName("FK_EmployeeAccommodation_EmployeeAccommodationDef");

                    // Required and cascading: deleting an EmployeeMaster row makes SQL Server
                    // delete that employee's accommodation rows, and EF Core marks the tracked
                    // ones as deleted too. The constraint is named
                    // FK_EmployeeHostelInfos_EmployeeMasater, which does not follow the table
                    // names.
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
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeAllowancesDeductionItemDef", "AllowanceItemCodeNavigation")
                        .WithMany("EmployeeAllowances")
                        .HasForeignKey("AllowanceItemCode")
                        .HasConstraintName("FK_EmployeeAllowances_EmployeeAllowancesDeductionItemDef");

                    // EmployeeGuid is nullable and this link is optional with no cascade, unlike
                    // accommodations. Deleting an employee clears EmployeeGuid on tracked
                    // allowances, and the database refuses the delete while untracked allowances
                    // still name the employee.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeAllowances")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeAllowances_EmployeeMaster");

                    b.Navigation("AllowanceItemCodeNavigation");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAnnualLeaveHistory", b =>
                {
                    // Required without delete behaviour. EmployeeGuid is part of this table's key
                    // and NOT NULL, so EF Core cannot clear it and throws when saving the deletion
                    // of an employee whose leave history it tracks. Untracked rows make SQL Server
                    // refuse the delete instead, so the history has to be removed first.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeAnnualLeaveHistories")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeAnnualLeaveHistory_EmployeeMaster");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAttendance", b =>
                {
                    // The same required, non-cascading rule applies to attendance, so an employee
                    // with attendance rows cannot be deleted until those rows are. The class and
                    // post point links are optional.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeAttendances")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeAttendance_EmployeeMaster");

                    b.HasOne("SecuritySystem.Api.Domain.ScheduleClassDef", "SclassCodeNavigation")
                        .WithMany("EmployeeAttendances")
                        .HasForeignKey("SclassCode")
                        .HasConstraintName("FK_EmployeeAttendance_ScheduleClassDef");

                    // Attendance reaches the site only through this post point triple. Unlike
                    // roster plans and site mappings, it has no separate link to ServiceSiteMaster
                    // or ServiceSiteAreas.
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
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeEducationHistories")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeEducationHistory_EmployeeMaster");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeFamilyContact", b =>
                {
                    // Family contacts cascade from their employee. So do EmployeeIm rows,
                    // insurance records, licences, other documents, identity documents, reward and
                    // penalty rows, performance reviews, salary changes, skills, trainings, work
                    // experiences, accommodations and deduction items. The cascade completes only
                    // if none of the non-cascading dependents still refers to the employee.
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
                    // Leave rows require their employee without cascade, and their approval and
                    // leave type links are optional without cascade. None of the three principals
                    // can be deleted by the database while untracked leave rows still refer to it.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeLeaves")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeLeave_EmployeeMaster");

                    // LeaveApprovalGu navigates from a leave row to its EmployeeLeaveApproval
                    // through LeaveApprovalGuid. The approval's EmployeeLeaves collection is the
                    // other end and is registered in the last group.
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
                    // Leave approvals link to an employee optionally, and their EmployeeGuid is
                    // nullable, so an approval can exist with no employee.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeLeaveApprovals")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeLeaveApproval_EmployeeMaster");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeLicenseCertification", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeLicenseCertifications")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeLicenseCertifications_EmployeeMasater");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeMaster", b =>
                {
                    // The navigation named Status loads the EmployeeStatusDef row selected by
                    // StatusId.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeStatusDef", "Status")
                        .WithMany("EmployeeMasters")
                        .HasForeignKey("StatusId")
                        .HasConstraintName("FK_EmployeeMasater_EmployeeStatusDef");

                    b.Navigation("Status");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeOtherDocument", b =>
                {
                    // Of the optional links to EmployeeMaster, this one alone cascades. Deleting
                    // an employee deletes that employee's documents, while documents with a NULL
                    // EmployeeGuid stay.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeOtherDocuments")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_EmployeeOtherDocuments_EmployeeMasater");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeOverTimeDetail", b =>
                {
                    // Overtime details need their employee without cascade, but are deleted with
                    // their approval header by cascade. Deleting a request removes its detail
                    // rows, while deleting an employee who has detail rows is refused.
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
                    // An optional link without cascade. Deleting an EmployeePositionChangeApproval
                    // clears ApprovalGuid on tracked position changes and is refused while
                    // untracked ones still refer to it. EmployeeSalaryChange has the same kind of
                    // link further down.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeePositionChangeApproval", "ApprovalGu")
                        .WithMany("EmployeePositionChanges")
                        .HasForeignKey("ApprovalGuid")
                        .HasConstraintName("FK_EmployeePositionChanges_EmployeePositionChangeApprovals");

                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeePositionChanges")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeePositionChanges_EmployeeMaster");

                    // The two-column foreign key pairs DepartmentCode with DeparmentCode and
                    // PositionCode with PositionCode, in that order. Listing them the other way
                    // round would pair a department code with a position code.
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
                    // Roster plans need their employee without cascade and link optionally to a
                    // roster rule, a schedule class and the site at three levels. The three site
                    // links overlap on their columns: SiteCode alone goes to ServiceSiteMaster,
                    // (SiteCode, SiteAreaCode) to ServiceSiteAreas, and all three to
                    // ServiceSitePostPoints.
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

                    b.HasOne("SecuritySystem.Api.Domain.ServiceSiteMaster", "SiteCodeNavigation")
                        .WithMany("EmployeeRosterPlannings")
                        .HasForeignKey("SiteCode")
                        .HasConstraintName("FK_EmployeeRosterPlanning_ServiceSiteMaster");

                    // Each site constraint is checked only when all of its own columns are set. A
                    // plan with SiteCode 'S1', SiteAreaCode 'A1' and PostPointCode NULL is checked
                    // against ServiceSiteMaster and ServiceSiteAreas but not
                    // ServiceSitePostPoints. With SiteAreaCode NULL as well, only the
                    // ServiceSiteMaster check applies.
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSiteArea", "Site")
                        .WithMany("EmployeeRosterPlannings")
                        .HasForeignKey("SiteCode", "SiteAreaCode")
                        .HasConstraintName("FK_EmployeeRosterPlanning_ServiceSiteAreas");

                    b.HasOne("SecuritySystem.Api.Domain.ServiceSitePostPoint", "ServiceSitePostPoint")
                        .WithMany("EmployeeRosterPlannings")
                        .HasForeignKey("SiteCode", "SiteAreaCode", "PostPointCode")
                        .HasConstraintName("FK_EmployeeRosterPlanning_ServiceSitePostPoints");

                    // Each navigation set up above is also recorded by name. The order of these
                    // Navigation calls does not change the model.
                    b.Navigation("EmployeeGu");

                    b.Navigation("RosterCodeNavigation");

                    b.Navigation("SclassCodeNavigation");

                    b.Navigation("ServiceSitePostPoint");

                    b.Navigation("Site");

                    b.Navigation("SiteCodeNavigation");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeSalaryChange", b =>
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

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeServiceSiteMapping", b =>
                {
                    // All four links of a site mapping are required, because its key columns are
                    // NOT NULL. Every mapping row is checked against the employee, site, area and
                    // post point. None of these links cascades, so each principal is protected
                    // from deletion while mappings refer to it.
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

                    // A post point itself requires its area, and an area requires its site. Any
                    // row that passes this post point check therefore also satisfies the site and
                    // area checks above.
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
                    // Wage allowance lines cascade from their item definition even though the link
                    // is optional. Deleting an item deletes every wage line that used it, in all
                    // periods, rather than clearing the code.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeAllowancesDeductionItemDef", "AllowanceItemCodeNavigation")
                        .WithMany("EmployeeWagesAllowanceDetails")
                        .HasForeignKey("AllowanceItemCode")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_EmployeeWagesAllowanceDetails_EmployeeAllowancesDeductionItemDef");

                    // The single-column employee link is required without cascade, while the
                    // two-column link to EmployeeWagesMaster, which includes EmployeeGuid,
                    // cascades. Deleting a wages period removes its lines, but deleting the
                    // employee is still refused while lines exist.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeWagesAllowanceDetails")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeWagesAllowanceDetails_EmployeeMaster");

                    // The foreign key pair (EmployeeGuid, WagesDateCode) must match the
                    // EmployeeWagesMaster key in the same order. A line for period 'P1' of
                    // employee E needs the wages row (E, 'P1') to exist, so when both are added
                    // together, EF Core inserts the wages row before its lines.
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
                    // Deduction lines follow the allowance lines rule for rule: a cascading
                    // optional item link, a required non-cascading employee link, and a cascading
                    // required link to their wages row.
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
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeWagesMasters")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeWagesMaster_EmployeeMaster");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWorkExperiance", b =>
                {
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
                    // Schemes require their provider, and the link does not cascade.
                    // InsuranceProviderCode is part of the scheme key and cannot be cleared, so EF
                    // Core throws when saving the deletion of a provider whose schemes it tracks,
                    // and the database refuses the delete while any scheme remains.
                    b.HasOne("SecuritySystem.Api.Domain.InsuranceProviderMaster", "InsuranceProviderCodeNavigation")
                        .WithMany("InsuranceSchmemeMasters")
                        .HasForeignKey("InsuranceProviderCode")
                        .IsRequired()
                        .HasConstraintName("FK_InsuranceSchmemeMaster_InsuranceProviderMaster");

                    b.Navigation("InsuranceProviderCodeNavigation");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.Payroll", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("Payrolls")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_Payroll_EmployeeMaster");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ScheduleRosterRule", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.ScheduleClassDef", "SclassCodeNavigation")
                        .WithMany("ScheduleRosterRules")
                        .HasForeignKey("SclassCode")
                        .HasConstraintName("FK_ScheduleRosterRules_ScheduleClassDef");

                    b.Navigation("SclassCodeNavigation");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ScheduleRosterSequence", b =>
                {
                    // Sequences cascade from their schedule class. SclassCode is part of the
                    // sequence key, so deleting a class deletes every sequence row that uses it,
                    // across all sequence codes.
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
                    // Areas require their site without cascade. SiteCode is part of the area key,
                    // so EF Core cannot clear it, and a site's areas have to be removed before the
                    // site.
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSiteMaster", "SiteCodeNavigation")
                        .WithMany("ServiceSiteAreas")
                        .HasForeignKey("SiteCode")
                        .IsRequired()
                        .HasConstraintName("FK_ServiceSiteAreas_ServiceSiteMaster");

                    b.Navigation("SiteCodeNavigation");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSiteClassDateEmployeeMapping", b =>
                {
                    // The five links from a site-class-date mapping are all required and none
                    // cascades. Employees, classes, sites, areas and post points named by mappings
                    // cannot be deleted until those mappings are.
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

                    // The foreign key columns are listed as (site, area, post), in the order
                    // declared here. Keep this order the same as the key of ServiceSitePostPoints.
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
                    // Post points require their area through (SiteCode, SiteAreaCode), the first
                    // two columns of the post point key. The key index covers this foreign key,
                    // and deleting an area with post points is refused.
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSiteArea", "Site")
                        .WithMany("ServiceSitePostPoints")
                        .HasForeignKey("SiteCode", "SiteAreaCode")
                        .IsRequired()
                        .HasConstraintName("FK_ServiceSitePostPoints_ServiceSiteAreas");

                    b.Navigation("Site");
                });

            // The last group registers the collection navigation on each principal type, the other
            // end of the WithMany calls above, so that loading a principal can also load its
            // dependents through these names.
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

            // Thirty-one collections, one for each relationship above whose principal is
            // EmployeeMaster. Each name here is the WithMany side of one of those relationships.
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

            // The two line collections are the only dependents of a wages row, and both are
            // deleted with it.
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

            // A site lists its areas and the three dependent types that also point at it by
            // SiteCode alone. Attendance is not among them, because attendance links only to the
            // post point.
            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSiteMaster", b =>
                {
                    b.Navigation("EmployeeRosterPlannings");

                    b.Navigation("EmployeeServiceSiteMappings");

                    b.Navigation("ServiceSiteAreas");

                    b.Navigation("ServiceSiteClassDateEmployeeMappings");
                });

            // The post point's four collections are the other ends of the composite foreign keys
            // from attendance, roster plans, site mappings and site-class-date mappings. Each is
            // matched on (SiteCode, SiteAreaCode, PostPointCode).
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
