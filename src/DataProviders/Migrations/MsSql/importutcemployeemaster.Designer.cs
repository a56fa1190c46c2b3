using System;
using SecuritySystem.Api.Domain;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    public partial class importutcemployeemaster
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The CI_AS collation makes every varchar and nvarchar comparison on the server
            // case-insensitive, and that includes the code keys. So 'a01' and 'A01' collide as the
            // same primary key in the database. In memory, .NET compares strings case-sensitively,
            // so EF Core can track two entities whose keys the server treats as one row.
            modelBuilder.UseCollation("SQL_Latin1_General_CP1_CI_AS")
                .HasAnnotation("ProductVersion", "7.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Makes SQL Server identity the default generation strategy for numeric keys in this
            // model.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            modelBuilder.Entity("SecuritySystem.Api.Domain.DepartmentDef", b =>
                {
                    // The key is a code of at most 10 non-Unicode characters. Other tables hold it
                    // in columns of the same type and length.
                    b.Property<string>("DepartmentCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Department Code");

                    b.Property<string>("DeparmentName")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    // The tree parent is stored as a plain code with no FK in this model, so the
                    // database does not check that the parent exists.
                    b.Property<string>("ParentDepartmentCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Tree structure");

                    // The constraint name is pinned to the name that already exists in the
                    // database, so migrations do not rename the key.
                    b.HasKey("DepartmentCode")
                        .HasName("PK_EmployeeDeparmentDef");

                    b.ToTable("DepartmentDef", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.DepartmentPositionDef", b =>
                {
                    b.Property<string>("DeparmentCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Deparment Code");

                    b.Property<string>("PositionCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Position Code");

                    b.Property<string>("PositionName")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Position Name");

                    // Position codes are unique only within a department, so every lookup of a
                    // position needs both codes.
                    b.HasKey("DeparmentCode", "PositionCode")
                        .HasName("PK_EmployeeDeparmentPositionDef");

                    b.ToTable("DepartmentPositionDef", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAccommodation", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    // Identity with seed 1 and step 1. The server assigns the value on insert, and
                    // EF Core reads it back after SaveChanges.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    b.Property<string>("AccommodationCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup in EmployeeAccommodationDef");

                    b.Property<string>("BedNo")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Floor")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    // Money amounts here are float, so sums can carry binary rounding error.
                    b.Property<double?>("MealCost")
                        .HasColumnType("float")
                        .HasComment("");

                    b.Property<double?>("OtherCost")
                        .HasColumnType("float")
                        .HasComment("Other Fixed Fee");

                    b.Property<string>("OtherCostName")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<double?>("RentalCost")
                        .HasColumnType("float");

                    b.Property<string>("RoomNo")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.HasKey("Id");

                    // This index backs the optional FK to the accommodation definition.
                    b.HasIndex("AccommodationCode");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeAccommodation", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAccommodationDef", b =>
                {
                    b.Property<string>("AccommodationCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    // AddressId is a plain int with no FK in this model.
                    b.Property<int?>("AddressId")
                        .HasColumnType("int")
                        .HasComment("Use Address Service CRecType = ''");

                    b.Property<short?>("Capacity")
                        .HasColumnType("smallint");

                    b.Property<string>("Class")
                        .HasColumnType("nvarchar(30)")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<double?>("Latitude")
                        .HasColumnType("float");

                    b.Property<double?>("Longitude")
                        .HasColumnType("float");

                    b.Property<short?>("OccupiedNum")
                        .HasColumnType("smallint");

                    b.Property<string>("Remarks")
                        .HasColumnType("ntext");

                    b.Property<short?>("Status")
                        .HasColumnType("smallint");

                    b.HasKey("AccommodationCode");

                    b.ToTable("EmployeeAccommodationDef", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAllowance", b =>
                {
                    // AllowanceId has no ValueGeneratedOnAdd, so EF Core expects the caller to
                    // supply the key on insert. Inserting two rows that both carry 0 collides on
                    // the key.
                    b.Property<int>("AllowanceId")
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    b.Property<string>("AllowanceItemCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Allowance Code, Lookup in EmployeeAllowanceDef");

                    b.Property<string>("AllowanceItemName")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Allowance Name and Detail");

                    b.Property<double?>("Amount")
                        .HasColumnType("float")
                        .HasComment("Allowance in Money Amount");

                    b.Property<string>("CurrencyCode")
                        .HasColumnType("nvarchar(30)")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)")
                        .HasComment("");

                    b.Property<int?>("DisplayOrder")
                        .HasColumnType("int");

                    b.Property<Guid?>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    // True means Amount is a ceiling and false means a fixed amount per period, as
                    // the column comment states. Null is also allowed.
                    b.Property<bool?>("IsReimbursement")
                        .HasColumnType("bit")
                        .HasComment("True - Amount is the Max, false - Amount is fixed for each period");

                    b.Property<DateTime?>("PayableDate")
                        .HasColumnType("datetime")
                        .HasComment("Payable Date for Once");

                    // Five characters are allowed, but the listed codes use one letter.
                    b.Property<string>("RecursiveType")
                        .HasColumnType("varchar(5)")
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)")
                        .HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once");

                    b.HasKey("AllowanceId");

                    b.HasIndex("AllowanceItemCode");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeAllowances", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAllowancesDeductionItemDef", b =>
                {
                    // The property AditemCode maps to the column ADItemCode. Raw SQL must use the
                    // column name.
                    b.Property<string>("AditemCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("ADItemCode")
                        .HasComment("Allowance / Deduction Item Code");

                    b.Property<string>("AditemName")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasColumnName("ADItemName");

                    // One character: A for allowance, D for deduction.
                    b.Property<string>("AditemType")
                        .HasColumnType("varchar(1)")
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
                        .HasColumnType("varchar(5)")
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)")
                        .HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once");

                    b.HasKey("AditemCode");

                    b.ToTable("EmployeeAllowancesDeductionItemDef", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAnnualLeaveHistory", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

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
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Reason to Adjust Day");

                    // The key is (employee, leave start). Two history rows for the same employee
                    // need different LeaveDate values, and the time part counts because the type
                    // is datetime.
                    b.HasKey("EmployeeGuid", "LeaveDate")
                        .HasName("PK_NEW_EmployeeAnnualLeaveBal");

                    b.ToTable("EmployeeAnnualLeaveHistory", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAttendance", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    // The date type stores no time, so any time component is discarded on save.
                    b.Property<DateTime>("AttendedDate")
                        .HasColumnType("date");

                    b.Property<double?>("Adjustment")
                        .HasColumnType("float")
                        .HasComment("Penality or Award");

                    b.Property<string>("AlertRemark")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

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
                        .HasColumnType("varchar(10)")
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

                    b.Property<string>("PostPointCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<string>("Remarks")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("SclassCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("SClassCode")
                        .HasComment("");

                    b.Property<string>("SiteAreaCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<string>("SiteCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<string>("Source")
                        .HasColumnType("varchar(20)")
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("varchar(20)")
                        .HasComment("");

                    b.Property<double?>("WorkHour")
                        .HasColumnType("float");

                    // AttendedDate is a date column, so the key allows exactly one attendance row
                    // per employee per calendar day. Up to three check-in/check-out pairs hold
                    // split shifts.
                    b.HasKey("EmployeeGuid", "AttendedDate");

                    b.HasIndex("SclassCode");

                    // The column order matches the composite FK to ServiceSitePostPoint, so this
                    // index serves that join.
                    b.HasIndex("SiteCode", "SiteAreaCode", "PostPointCode");

                    b.ToTable("EmployeeAttendance", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeDeductionItem", b =>
                {
                    b.Property<int>("DeductionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DeductionId"), 1L, 1);

                    b.Property<double?>("Amount")
                        .HasColumnType("float");

                    b.Property<DateTime?>("ChargableDate")
                        .HasColumnType("datetime")
                        .HasComment("Payable Date for Once");

                    b.Property<string>("CurrencyCode")
                        .HasColumnType("nvarchar(30)")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)")
                        .HasComment("");

                    b.Property<string>("DedictionItemCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup in EmployeeDedicationItemDef");

                    b.Property<string>("DedictionItemName")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<int?>("DisplayOrder")
                        .HasColumnType("int");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<bool?>("IsReimbursement")
                        .HasColumnType("bit");

                    b.Property<string>("RecursiveType")
                        .HasColumnType("varchar(5)")
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)")
                        .HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once");

                    b.HasKey("DeductionId");

                    b.HasIndex("DedictionItemCode");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeDeductionItems", (string)null);
                });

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

                    b.Property<string>("DefaultItemCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Allowance/Deduction Code, Lookup in EmployeeAllowanceDef");

                    b.Property<string>("DefaultItemType")
                        .HasColumnType("varchar(1)")
                        .HasMaxLength(1)
                        .IsUnicode(false)
                        .HasColumnType("varchar(1)")
                        .HasComment("A - Allowance, D - Deduction");

                    b.Property<string>("DefaultSetCode")
                        .HasColumnType("varchar(10)")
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
                        .HasColumnType("varchar(5)")
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)")
                        .HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once");

                    b.HasKey("Id");

                    b.HasIndex("DefaultItemCode");

                    b.ToTable("EmployeeDefaultAllowanceDeductionDef", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeEducationHistory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    b.Property<string>("AddtionalNotes")
                        .HasColumnType("nvarchar(500)")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<string>("CountryCode")
                        .HasColumnType("varchar(5)")
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)")
                        .HasComment("School Country");

                    // The dates are kept as free text up to 50 characters, so they do not sort or
                    // compare as dates.
                    b.Property<string>("DateRangeEnd")
                        .HasColumnType("nvarchar(50)")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasComment("Date End");

                    b.Property<string>("DateRangeStart")
                        .HasColumnType("nvarchar(50)")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasComment("Date From");

                    b.Property<int?>("DisplayOrder")
                        .HasColumnType("int");

                    b.Property<string>("EducationLevelCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup to GeneralDef, DefineType = 'EDULEVEL'");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("FieldofStudy")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Major Subject of Courses");

                    b.Property<Guid?>("FileGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("FileUploadDate")
                        .HasColumnType("datetime");

                    // This is a non-nullable int, so an education row without a picture stores 0.
                    b.Property<int>("PictureId")
                        .HasColumnType("int");

                    b.Property<string>("Remarks")
                        .HasColumnType("ntext");

                    b.Property<string>("SchoolName")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("School name");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeEducationHistory", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeFamilyContact", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key, (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    b.Property<string>("ContactName")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Contact Person Name");

                    b.Property<short?>("DisplayOrder")
                        .HasColumnType("smallint")
                        .HasComment("Prority / Sorting");

                    b.Property<string>("Email")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Email");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Mobile")
                        .HasColumnType("varchar(30)")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)")
                        .HasComment("Mobile Phone");

                    b.Property<string>("Relationship")
                        .HasColumnType("nvarchar(50)")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasComment("Relation with Employee");

                    b.Property<string>("Tel")
                        .HasColumnType("varchar(30)")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)")
                        .HasComment("Home Phone");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeFamilyContacts", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeHolidayDayType", b =>
                {
                    // This key is bigint with a lower-case column name, unlike the int Id keys
                    // elsewhere.
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("id");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("Id"), 1L, 1);

                    // nchar(10) pads stored values with spaces to 10 characters.
                    b.Property<string>("ApplicableHoliday")
                        .HasColumnType("nchar(10)")
                        .HasMaxLength(10)
                        .HasColumnType("nchar(10)")
                        .IsFixedLength()
                        .HasComment("");

                    b.Property<Guid?>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeHolidayDayType", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeIm", b =>
                {
                    // No value generation is configured for this Id, so the application must
                    // supply a unique value before saving.
                    b.Property<int>("Id")
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    b.Property<string>("AccountId")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasColumnName("AccountID")
                        .HasComment("ID for IM");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Imsystem")
                        .HasColumnType("nvarchar(50)")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasColumnName("IMSystem")
                        .HasComment("Instant Messenging System");

                    b.Property<string>("MappedEmail")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Mapped Email");

                    b.Property<string>("MappedMobile")
                        .HasColumnType("varchar(30)")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)")
                        .HasComment("Mapped Phone Number");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeIMs", (string)null);
                });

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

                    b.Property<string>("InsuranceProviderCode")
                        .HasColumnType("varchar(30)")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)")
                        .HasComment("Lookup from InsuranceProviderMaster");

                    b.Property<string>("InsuranceSchemeNo")
                        .HasColumnType("varchar(50)")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)")
                        .HasComment("Lookup from InsuranceSchemeMaster with InsuranceType = 'MPF'");

                    b.Property<string>("InsuranceType")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("General Definition, 'INSURANCETYPE'");

                    b.Property<string>("MemberNo")
                        .HasColumnType("varchar(50)")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("RecursiveType")
                        .HasColumnType("varchar(5)")
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)")
                        .HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once");

                    b.Property<string>("ShortDescription")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.HasIndex("InsuranceProviderCode");

                    b.ToTable("EmployeeInsurances", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeLeave", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier")
                        .HasComment("(EmployeeGuid, LeaveDate, LeaveId) as prim key");

                    b.Property<DateTime>("LeaveDate")
                        .HasColumnType("datetime");

                    // The database assigns LeaveId on insert even though it is part of a composite
                    // key. EF Core does not send a value for it.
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

                    b.Property<Guid?>("LeaveApprovalGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("LeaveReason")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<string>("LeaveTypeCode")
                        .HasColumnType("varchar(10)")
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

                    // LeaveId is an identity column and is also in the key. Rows are unique
                    // through it alone, but lookups by key must supply all three values.
                    b.HasKey("EmployeeGuid", "LeaveDate", "LeaveId");

                    b.HasIndex("LeaveApprovalGuid");

                    b.HasIndex("LeaveTypeCode");

                    b.ToTable("EmployeeLeave", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeLeaveApproval", b =>
                {
                    b.Property<Guid>("guid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("ApplicationDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ApplyReason")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<Guid?>("ApplyingManGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("ApprovalManGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("ApproveTime")
                        .HasColumnType("datetime");

                    b.Property<string>("Comments")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<Guid?>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier")
                        .HasComment("(EmployeeGuid, LeaveDate) as prim key");

                    b.Property<bool?>("IsAnnualLeave")
                        .HasColumnType("bit")
                        .HasComment("Is Annual Leave");

                    // This LeaveDate is a date, while EmployeeLeave.LeaveDate is datetime.
                    // Matching the two drops the time part on this side.
                    b.Property<DateTime?>("LeaveDate")
                        .HasColumnType("date");

                    b.Property<int?>("LeaveId")
                        .HasColumnType("int");

                    // The status codes are -2 cancelled, -1 rejected, 0 pending, 1 approved. A
                    // status is only pending when it is exactly 0, because null is also allowed.
                    b.Property<short?>("Status")
                        .HasColumnType("smallint")
                        .HasComment("-2, Cancelled, -1 - Rejected, 0 - Pending for Approval, 1 - Approved");

                    b.HasKey("guid");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeLeaveApproval", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeLicenseCertification", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    b.Property<string>("CertName")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Certification Name");

                    b.Property<string>("CertType")
                        .HasColumnType("varchar(20)")
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("varchar(20)")
                        .HasComment("General Definition, DefineType = 'CERTTYPE'");

                    b.Property<string>("CountryCode")
                        .HasColumnType("nvarchar(5)")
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
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Issue Organization");

                    b.Property<int>("PictureId")
                        .HasColumnType("int");

                    b.Property<string>("Remarks")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeLicenseCertifications", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeMaster", b =>
                {
                    // The primary key of the employee. Every child table's EmployeeGuid refers to
                    // this column.
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier")
                        .HasComment("Use baseGuidEntity definition in domain class");

                    b.Property<int?>("AnnualLeaveDay")
                        .HasColumnType("int")
                        .HasComment("No. of Days of Annual Leave");

                    b.Property<string>("ApproveComments")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<DateTime?>("ApproveDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ApproveMan")
                        .HasColumnType("varchar(50)")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("BankAccNo")
                        .HasColumnType("nvarchar(50)")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasComment("Bank Account Name");

                    b.Property<string>("BankBranchName")
                        .HasColumnType("nvarchar(50)")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasComment("Bank Branch Name");

                    b.Property<string>("BankCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup SystemGeneralDef with DefineType = 'BANK'");

                    b.Property<string>("BankHolderName")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Bank Holder Name");

                    b.Property<string>("BankName")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Bank Name");

                    b.Property<string>("ChiGivenName")
                        .HasColumnType("nvarchar(20)")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)")
                        .HasComment("Chinese Given Name");

                    b.Property<string>("ChiSurname")
                        .HasColumnType("nvarchar(20)")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)")
                        .HasComment("Chinese Surname");

                    b.Property<DateTime?>("CreateTimeUtc")
                        .HasColumnType("datetime")
                        .HasComment("Create Time");

                    b.Property<string>("CurrencyCode")
                        .HasColumnType("nvarchar(10)")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("CurrenetDepartmentCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup in DepartmentDef, Current Department Code");

                    b.Property<double?>("CurrentBaseSalary")
                        .HasColumnType("float")
                        .HasComment("Current Base Salary");

                    b.Property<string>("CurrentPositionCode")
                        .HasColumnType("varchar(10)")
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

                    // The default roster code has no FK here.
                    b.Property<string>("DefaultRosterCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    // EmployeeCode is neither a key nor an index here, so the database does not
                    // enforce its uniqueness.
                    b.Property<string>("EmployeeCode")
                        .HasColumnType("varchar(50)")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)")
                        .HasComment("Always name as 'Code' if the type varchar/navarchar,   name as 'Id' if the type is 'int'");

                    b.Property<string>("EmployeeType")
                        .HasColumnType("nvarchar(10)")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("FirstName")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("First Name  (English or Foreign Name in ID Card)");

                    b.Property<string>("Gender")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup SystemGeneralDef with DefineType = 'GENDER'");

                    b.Property<bool?>("HasMultipleNationality")
                        .HasColumnType("bit");

                    b.Property<string>("HolidaySet")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup SystemGeneralDef with DefineType = 'HOLIDAYSET'");

                    // This is a non-nullable int, unlike MailAddressId. Every employee row stores
                    // a value, and it is 0 when the caller never set it.
                    b.Property<int>("HomeAddressId")
                        .HasColumnType("int")
                        .HasComment("Use framework Address Service with CRecCode = 'HR'");

                    b.Property<string>("HomePhone")
                        .HasColumnType("varchar(30)")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)")
                        .HasComment("Home Phone");

                    // The property names differ from the column names, so raw SQL needs the IDDoc
                    // spellings.
                    b.Property<DateTime?>("IddocExpiryDate")
                        .HasColumnType("datetime")
                        .HasColumnName("IDDocExpiryDate")
                        .HasComment("Expiry Date for the ID Card");

                    b.Property<string>("IddocIssuePlace")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasColumnName("IDDocIssuePlace")
                        .HasComment("Issue Place of the ID Card, Allow Custom Input (No needed to lookup)");

                    b.Property<string>("IddocNo")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasColumnName("IDDocNo")
                        .HasComment("Any ID Card No   (HKID, USID, Passport, Working VISA)");

                    b.Property<string>("IddocType")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("IDDocType")
                        .HasComment("Lookup SystemGeneralDef with DefineType = 'IDDOCTYPE'");

                    // ImportTimeUtc is the only field marking imported rows, and it is nullable,
                    // so rows entered by hand leave it null.
                    b.Property<DateTime?>("ImportTimeUtc")
                        .HasColumnType("datetime");

                    b.Property<string>("LastName")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Last Name  (English or Foreign Name in ID Card)");

                    b.Property<string>("LeaveReason")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Leave Reason");

                    b.Property<int?>("MailAddressId")
                        .HasColumnType("int")
                        .HasComment("Use framework Address Service with CRecCode = 'HR'");

                    b.Property<string>("MaritalStatus")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup SystemGeneralDef with DefineType = 'MARITAL'");

                    b.Property<string>("MobilePhone")
                        .HasColumnType("varchar(30)")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)")
                        .HasComment("Mobile Phone");

                    b.Property<short?>("MonthlyOffDay")
                        .HasColumnType("smallint")
                        .HasComment("No. of Days of Monthly Off day to schedule");

                    // The MPF fields map to upper-case column names.
                    b.Property<DateTime?>("MpfaccountCreationDate")
                        .HasColumnType("datetime")
                        .HasColumnName("MPFAccountCreationDate")
                        .HasComment("MPF Account Creation Date");

                    b.Property<string>("MpfproviderCode")
                        .HasColumnType("varchar(30)")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)")
                        .HasColumnName("MPFProviderCode")
                        .HasComment("Lookup from InsuranceProviderMaster");

                    b.Property<string>("MpfschemeNo")
                        .HasColumnType("varchar(50)")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)")
                        .HasColumnName("MPFSchemeNo")
                        .HasComment("Lookup from InsuranceSchemeList with InsuranceType = 'MPF'");

                    b.Property<string>("NameTitle")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup System General with DefineType = 'NAMETITLE'");

                    b.Property<string>("Nationality")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Allow Custom Input (No needed to lookup)");

                    // OtcompensationCode is a plain column with no FK in this model, so the
                    // database does not check it against OverTimeCompensationDef.
                    b.Property<string>("OtcompensationCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("OTCompensationCode")
                        .HasComment("Lookup OverTimeCompensationDef");

                    b.Property<string>("OtherName")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Other Name  (English or Foreign Name in ID Card)");

                    b.Property<string>("OtherNationalities")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<string>("PaymentMethod")
                        .HasColumnType("varchar(30)")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)")
                        .HasComment("Payment Method");

                    b.Property<string>("PersonalEmail")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Email should use nvarchar for most case");

                    // PictureId is non-nullable, so a row without a picture stores 0.
                    b.Property<int>("PictureId")
                        .HasColumnType("int")
                        .HasComment("Photo Picture");

                    b.Property<string>("PlaceOfBirth")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Allow Custom Input (No needed to lookup)");

                    b.Property<string>("RecuitmentSource")
                        .HasColumnType("nvarchar(50)")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("Remarks")
                        .HasColumnType("ntext");

                    b.Property<double?>("SalaryApply")
                        .HasColumnType("float");

                    b.Property<string>("SalaryFormula")
                        .HasColumnType("varchar(30)")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)")
                        .HasComment("Formula for Calculation");

                    b.Property<string>("SalaryType")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup SystemGeneralDef with DefineType = 'SALARYTYPE'");

                    // StatusId is the only lookup on this table backed by an FK.
                    b.Property<int?>("StatusId")
                        .HasColumnType("int")
                        .HasComment("Lookup to EmployeeStatusDef   (** Table Named as Def means definition)");

                    b.Property<string>("TaxationCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Taxation Code");

                    b.Property<string>("TaxationCountryCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Country lookup SystemGeneralDef  with DefineType = 'COUNTRY'");

                    b.Property<string>("UpdateMan")
                        .HasColumnType("varchar(50)")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.Property<DateTime?>("UpdateTimeUtc")
                        .HasColumnType("datetime")
                        .HasComment("Update Time");

                    b.Property<string>("UpdateZone")
                        .HasColumnType("varchar(50)")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("WorkingEmail")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Working Email (Company email)");

                    // This guid is a separate column from the EmployeeGuid key. It is not part of
                    // the key and is not referenced by any FK in this model.
                    b.Property<Guid>("guid")
                        .HasColumnType("uniqueidentifier");

                    // The explicit constraint name keeps the existing database PK name. Changing
                    // it makes the next migration drop and re-create the key.
                    b.HasKey("EmployeeGuid")
                        .HasName("PK_EmployeeMasater");

                    b.HasIndex("StatusId");

                    b.ToTable("EmployeeMaster", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeOtherDocument", b =>
                {
                    // Id is not generated by the database here, so callers assign it. An unset Id
                    // saves as 0 and only one such row can exist.
                    b.Property<int>("Id")
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    b.Property<Guid?>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("FileDescription")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<string>("FileGroup")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<Guid?>("FileGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("FileUploadTime")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeOtherDocuments", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeOverTimeApproval", b =>
                {
                    b.Property<string>("OtapplyCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("OTApplyCode");

                    b.Property<DateTime?>("ApplicationDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ApplyReason")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<Guid?>("ApplyingManGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("ApprovalManGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("ApprovalTime")
                        .HasColumnType("datetime");

                    b.Property<string>("Comment")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    // This uses the same status scale as leave approval: -2 cancelled, -1
                    // rejected, 0 pending, 1 approved.
                    b.Property<short?>("Status")
                        .HasColumnType("smallint")
                        .HasComment("-2, Cancelled, -1 - Rejected, 0 - Pending for Approval, 1 - Approved");

                    b.Property<string>("UpdateMan")
                        .HasColumnType("varchar(50)")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.Property<DateTime?>("UpdateTime")
                        .HasColumnType("datetime");

                    b.Property<string>("UpdateZone")
                        .HasColumnType("varchar(50)")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.HasKey("OtapplyCode")
                        .HasName("PK_NEW_EmployeeOTApproval_1");

                    b.ToTable("EmployeeOverTimeApproval", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeOverTimeDetail", b =>
                {
                    b.Property<string>("OtapplyCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("OTApplyCode");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("EndTime")
                        .HasColumnType("datetime");

                    b.Property<string>("PostPointCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("SiteAreaCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("SiteCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<DateTime?>("StartTime")
                        .HasColumnType("datetime");

                    b.HasKey("OtapplyCode", "EmployeeGuid");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeOverTimeDetails", (string)null);
                });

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

                    b.Property<Guid?>("Supervisor")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int?>("WorkQuality")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeePerformanceReviews", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeePositionChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    b.Property<Guid?>("ApprovalGuid")
                        .HasColumnType("uniqueidentifier")
                        .HasComment("Relate to Promotion Approval Record");

                    b.Property<string>("DepartmentCode")
                        .HasColumnType("varchar(10)")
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
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("General Definition, DefineType = 'POSCHGTYPE'");

                    b.Property<string>("PositionCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("Remarks")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.HasKey("Id");

                    b.HasIndex("ApprovalGuid");

                    b.HasIndex("EmployeeGuid");

                    // Index on the composite FK to DepartmentPositionDef.
                    b.HasIndex("DepartmentCode", "PositionCode");

                    b.ToTable("EmployeePositionChanges", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeePositionChangeApproval", b =>
                {
                    b.Property<Guid>("ApprovalGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("ApplicationCode")
                        .HasColumnType("varchar(30)")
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

                    b.Property<double?>("NewBaseSalary")
                        .HasColumnType("float");

                    b.Property<string>("NewDepartmentCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("NewPositionCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<double?>("OriginBaseSalary")
                        .HasColumnType("float");

                    b.Property<string>("OriginDepartmentCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Original Department Code");

                    b.Property<string>("OriginPositionCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Original Department Name");

                    b.Property<string>("PromteType")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("General Definition, DefineType = 'EMP_PROMOTETYPE'");

                    b.Property<short?>("Status")
                        .HasColumnType("smallint")
                        .HasComment("-2, Cancelled, -1 - Rejected, 0 - Pending for Approval, 1 - Approved");

                    b.Property<Guid>("guid")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("ApprovalGuid")
                        .HasName("PK_EmployeePromotionApprovals");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeePositionChangeApprovals", (string)null);
                });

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
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasColumnName("IDDocFileName")
                        .HasComment("ID Document File Name");

                    b.Property<string>("IddocNo")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasColumnName("IDDocNo")
                        .HasComment("ID Card No");

                    b.Property<string>("IddocType")
                        .HasColumnType("varchar(10)")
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

                    b.ToTable("EmployeeProofOfIdentityDocs", (string)null);
                });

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

                    b.Property<string>("RpType")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("RP_Type")
                        .HasComment("General Definiation, DefineType = 'EM_RP'");

                    b.Property<Guid?>("Supervisor")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeRewardPenalty", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeRosterPlanning", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    // RosterDate is datetime, while attendance uses date. Joining the two needs
                    // the time part removed.
                    b.Property<DateTime>("RosterDate")
                        .HasColumnType("datetime");

                    b.Property<bool?>("IsHalfDay")
                        .HasColumnType("bit");

                    b.Property<string>("PostPointCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<string>("RosterCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("SclassCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("SClassCode");

                    b.Property<string>("SiteAreaCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<string>("SiteCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<Guid>("guid")
                        .HasColumnType("uniqueidentifier");

                    // The key is one roster row per employee per RosterDate. Because the column is
                    // datetime, two values on the same day with different times count as different
                    // rows.
                    b.HasKey("EmployeeGuid", "RosterDate");

                    b.HasIndex("RosterCode");

                    b.HasIndex("SclassCode");

                    b.HasIndex("SiteCode", "SiteAreaCode", "PostPointCode");

                    b.ToTable("EmployeeRosterPlanning", (string)null);
                });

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

                    // varchar(5) here, while other CurrencyCode columns are 10 or 30 characters
                    // long. Values must fit the shortest column they are copied into.
                    b.Property<string>("CurrencyCode")
                        .HasColumnType("varchar(5)")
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
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    // This is the end of the salary validity span, paired with EffectiveDate.
                    // Nothing in the model stops the two from overlapping with another row.
                    b.Property<DateTime?>("ValidToDate")
                        .HasColumnType("datetime")
                        .HasComment("Valid To End Date");

                    b.HasKey("Id");

                    b.HasIndex("ApprovalGuid");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeSalaryChanges", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeServiceSiteMapping", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("SiteCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("SiteAreaCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<string>("PostPointCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<Guid>("guid")
                        .HasColumnType("uniqueidentifier");

                    // The key spans employee plus the three site columns. Each employee/post-point
                    // assignment exists at most once, and none of the site codes may be null.
                    b.HasKey("EmployeeGuid", "SiteCode", "SiteAreaCode", "PostPointCode");

                    // This index serves the composite FK to post points. The key leads with
                    // EmployeeGuid and cannot serve lookups by site.
                    b.HasIndex("SiteCode", "SiteAreaCode", "PostPointCode");

                    b.ToTable("EmployeeServiceSiteMapping", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeSkill", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("SkillCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Skill Code for pre-defined skill, can be empty for non-common code");

                    b.Property<string>("SkillLevel")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Skill Level in Text");

                    b.Property<string>("SkillName")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Skill Name");

                    b.Property<int?>("SkillScore")
                        .HasColumnType("int")
                        .HasComment("Score or Rate for this Skill");

                    b.Property<string>("SkillType")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("General Definition, DefineType = 'SKILLTYPE'");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeSkills", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeStatusDef", b =>
                {
                    // StatusId is a caller-chosen key with no identity. New statuses must be given
                    // an unused number.
                    b.Property<int>("StatusId")
                        .HasColumnType("int")
                        .HasComment("Status Id   (Not use Identity, therefore should use baseCustomKeyEntity)");

                    b.Property<int?>("DisplayOrder")
                        .HasColumnType("int")
                        .HasComment("For Sorting Use");

                    b.Property<string>("StatusName")
                        .HasColumnType("nvarchar(50)")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasComment("Definied Status Name");

                    b.HasKey("StatusId");

                    b.ToTable("EmployeeStatusDef", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeTaxation", b =>
                {
                    // HasMaxLength(10) without IsUnicode(false) gives nvarchar(10). This key is
                    // Unicode, unlike the varchar code keys elsewhere.
                    b.Property<string>("TaxationCode")
                        .HasColumnType("nvarchar(10)")
                        .HasMaxLength(10);

                    b.Property<string>("TaxationItemName")
                        .HasColumnType("varchar(50)");

                    // decimal(18,2) keeps two decimal places, and SQL Server rounds on conversion:
                    // 12.345 is stored as 12.35. The other money fields in this model are float
                    // and are not rounded.
                    b.Property<decimal>("TaxationPaymentAmount")
                        .HasColumnType("decimal(18,2)");

                    b.HasKey("TaxationCode");

                    b.ToTable("EmployeeTaxations", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeTranning", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    // The comment gives a range of 0 to 100, but nothing in the model enforces it.
                    b.Property<double?>("AttandanceRate")
                        .HasColumnType("float")
                        .HasComment("AttandanceRate   (0-100)");

                    b.Property<string>("CourseCode")
                        .HasColumnType("varchar(30)")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("CourseName")
                        .HasColumnType("nvarchar(200)")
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
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<double?>("Score")
                        .HasColumnType("float")
                        .HasComment("Score for this Course");

                    b.Property<DateTime?>("TrainingDate")
                        .HasColumnType("datetime");

                    b.Property<string>("TrainingType")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("General Definition, DefineType = 'TRAININGTYPE'");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeTrannings", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWagesAllowanceDetail", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("WagesDateCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<int>("RecId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("RecId"), 1L, 1);

                    b.Property<double?>("AllowanceAmount")
                        .HasColumnType("float");

                    b.Property<string>("AllowanceItemCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("AllowanceItemName")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<string>("CurrencyCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    // RecId is database-generated. Any number of allowance lines can exist per
                    // employee and wages period, and the full key needs all three values.
                    b.HasKey("EmployeeGuid", "WagesDateCode", "RecId");

                    b.HasIndex("AllowanceItemCode");

                    b.ToTable("EmployeeWagesAllowanceDetails", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWagesDeductionDetail", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("WagesDateCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<int>("RecId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("RecId"), 1L, 1);

                    b.Property<string>("CurrencyCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<double?>("DeductionAmount")
                        .HasColumnType("float");

                    b.Property<string>("DeductionItemCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("DeductionItemName")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    // RecId is database-generated, so one employee and wages period can hold any
                    // number of deduction lines.
                    b.HasKey("EmployeeGuid", "WagesDateCode", "RecId");

                    b.HasIndex("DeductionItemCode");

                    b.ToTable("EmployeeWagesDeductionDetails", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWagesMaster", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    // The period code is limited to 10 ASCII characters and forms half of the
                    // wages key.
                    b.Property<string>("WagesDateCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("2022/11");

                    // The amounts are float, so a total can differ from the sum of its detail
                    // lines by small rounding amounts.
                    b.Property<double?>("AllowanceAmount")
                        .HasColumnType("float");

                    b.Property<double?>("BaseSalary")
                        .HasColumnType("float");

                    b.Property<string>("CurrencyCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<double?>("DeductionAmount")
                        .HasColumnType("float");

                    // The property name and the column name differ. Queries written in SQL must
                    // use the column name.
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

                    // One wages header per employee per WagesDateCode. The detail tables reference
                    // this pair.
                    b.HasKey("EmployeeGuid", "WagesDateCode")
                        .HasName("PK_EmployeeWageRegis");

                    b.ToTable("EmployeeWagesMaster", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWorkExperiance", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"), 1L, 1);

                    b.Property<string>("CompanyName")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Company Name");

                    // Only two characters fit here, while other CountryCode columns allow five.
                    b.Property<string>("CountryCode")
                        .HasColumnType("varchar(2)")
                        .HasMaxLength(2)
                        .IsUnicode(false)
                        .HasColumnType("varchar(2)")
                        .HasComment("Country Code (Framework)");

                    // The range ends are text, not dates, so any date logic must parse them.
                    b.Property<string>("DateRangeEnd")
                        .HasColumnType("nvarchar(50)")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)")
                        .HasComment("Date End");

                    b.Property<string>("DateRangeStart")
                        .HasColumnType("nvarchar(50)")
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
                        .HasColumnType("nvarchar(500)")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<string>("JobTitle")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Job Title / Position");

                    b.Property<int>("PictureId")
                        .HasColumnType("int");

                    b.Property<string>("ReasonOfLeave")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("Remarks")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<double?>("ServiceYear")
                        .HasColumnType("float")
                        .HasComment("Job Service Year");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeWorkExperiances", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.HolidayDef", b =>
                {
                    b.Property<string>("HolidaySet")
                        .HasColumnType("varchar(10)")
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
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Holiday Name");

                    b.Property<bool?>("IsHalfDay")
                        .HasColumnType("bit")
                        .HasComment("True - Half Day Holiday, False - Full Day Holiday");

                    // This is a multiplier on the salary rate. 1.5 means one and a half times the
                    // normal rate.
                    b.Property<double?>("SalaryRate")
                        .HasColumnType("float")
                        .HasComment("SalaryRate - 1, 1.5x, 2.0x");

                    // One holiday entry per holiday set and date. The time part of HolidayDate
                    // takes part in the key.
                    b.HasKey("HolidaySet", "HolidayDate")
                        .HasName("PK_HolidayDef_1");

                    b.ToTable("HolidayDef", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.InsuranceProviderMaster", b =>
                {
                    b.Property<string>("InsuranceProviderCode")
                        .HasColumnType("varchar(30)")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)")
                        .HasComment("baseCustomKeyEntity");

                    b.Property<string>("AgentCode")
                        .HasColumnType("varchar(30)")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("AgentName")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("InsuranceProviderName")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Insurance Provider Name");

                    b.HasKey("InsuranceProviderCode");

                    b.ToTable("InsuranceProviderMaster", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.InsuranceSchmemeMaster", b =>
                {
                    b.Property<string>("InsuranceProviderCode")
                        .HasColumnType("varchar(30)")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("InsuranceSchemeNo")
                        .HasColumnType("varchar(50)")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("AccountOpenFormCode")
                        .HasColumnType("varchar(50)")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("AgentCode")
                        .HasColumnType("varchar(30)")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("AgentName")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<DateTime?>("ExpiryDate")
                        .HasColumnType("datetime");

                    b.Property<string>("InsuranceType")
                        .HasColumnType("varchar(20)")
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("varchar(20)")
                        .HasComment("General Definition, 'INSURANCETYPE'");

                    b.Property<DateTime?>("IssueDate")
                        .HasColumnType("datetime");

                    b.Property<string>("Remarks")
                        .HasColumnType("ntext");

                    b.Property<string>("SchemeNo")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    // Scheme numbers are unique per provider only, so the same scheme number can
                    // exist under different providers.
                    b.HasKey("InsuranceProviderCode", "InsuranceSchemeNo")
                        .HasName("PK_InsuranceSchmemeMaster_1");

                    b.ToTable("InsuranceSchmemeMaster", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.LeaveTypeDef", b =>
                {
                    b.Property<string>("LeaveTypeCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<bool?>("IsHalfDay")
                        .HasColumnType("bit")
                        .HasComment("True - Half Day Leave, False - Full Day Leave");

                    b.Property<string>("LeaveTypeName")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<double?>("SalaryRate")
                        .HasColumnType("float")
                        .HasComment("SalaryRate - 1, 1.5x, 2.0x");

                    b.HasKey("LeaveTypeCode")
                        .HasName("PK_NEW_LeaveTypeDef");

                    b.ToTable("LeaveTypeDef", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.OverTimeCompensationDef", b =>
                {
                    b.Property<string>("OtcompensationCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("OTCompensationCode");

                    b.Property<bool?>("ByHour")
                        .HasColumnType("bit");

                    // This is the only string marked IsRequired in the model, so the column is NOT
                    // NULL and a compensation definition cannot be saved without a name.
                    b.Property<string>("OtcompensationName")
                        .IsRequired()
                        .HasColumnType("nvarchar(100)")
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

                    b.ToTable("OverTimeCompensationDef", (string)null);
                });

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
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<Guid?>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int?>("FileId")
                        .HasColumnType("int");

                    b.Property<string>("FromAccount")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("varchar(100)");

                    // Pay methods are 0 for automatic payment, 1 for cheque, 2 for cash.
                    b.Property<short?>("PayMethod")
                        .HasColumnType("smallint")
                        .HasComment("0-AutoPayment, 1-Check, 2-Cash");

                    b.Property<DateTime?>("PayrollDate")
                        .HasColumnType("datetime");

                    b.Property<string>("Remarks")
                        .HasColumnType("ntext");

                    b.Property<string>("ToAccount")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("TransactionCode")
                        .HasColumnType("varchar(200)")
                        .HasMaxLength(200)
                        .IsUnicode(false)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("UpdateMan")
                        .HasColumnType("varchar(50)")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.Property<DateTime?>("UpdateTime")
                        .HasColumnType("datetime");

                    b.Property<string>("UpdateZone")
                        .HasColumnType("varchar(50)")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("Payroll", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ScheduleClassDef", b =>
                {
                    b.Property<string>("SclassCode")
                        .HasColumnType("varchar(10)")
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
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasColumnName("SClassName")
                        .HasComment("Schedule Class Name");

                    // Status is non-nullable here, unlike most flags in the model. An unset value
                    // saves as 0.
                    b.Property<short>("Status")
                        .HasColumnType("smallint");

                    // TimeSession is expected to be 1, 2 or 3, matching the three
                    // check-in/check-out pairs below it.
                    b.Property<short?>("TimeSession")
                        .HasColumnType("smallint")
                        .HasComment("1 or 2 or 3");

                    b.HasKey("SclassCode");

                    b.ToTable("ScheduleClassDef", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ScheduleRosterRule", b =>
                {
                    b.Property<string>("RosterCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Roster Code");

                    b.Property<bool?>("IsClassSequence")
                        .HasColumnType("bit")
                        .HasComment("Multiple Class Sequence");

                    b.Property<string>("RosterName")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Roster Name");

                    // This column is nvarchar, while ScheduleRosterSequence.SSequenceCode is
                    // varchar. No FK links the two.
                    b.Property<string>("SSequenceCode")
                        .HasColumnType("nvarchar(10)")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)")
                        .HasColumnName("SSequenceCode");

                    // When set, this code must exist in ScheduleClassDef through the FK defined
                    // below.
                    b.Property<string>("SclassCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("SClassCode")
                        .HasComment("Single Class Code");

                    // The comments on these three flags do not follow their names. Go by the
                    // property names.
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

                    b.ToTable("ScheduleRosterRules", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ScheduleRosterSequence", b =>
                {
                    b.Property<string>("SSequenceCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("SSequenceCode");

                    b.Property<string>("SclassCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("SClassCode")
                        .HasComment("Schedule Class Code");

                    // Day is part of the key and not nullable. Every sequence entry needs a day
                    // number, and 0 is stored if the caller leaves it unset.
                    b.Property<int>("Day")
                        .HasColumnType("int")
                        .HasComment("e.g. Day 1,2,3,4");

                    b.Property<bool?>("IsHalfDay")
                        .HasColumnType("bit")
                        .HasComment("Count as Half");

                    b.Property<bool?>("MustSubstitute")
                        .HasColumnType("bit")
                        .HasComment("Must assign Substitute Person");

                    // This is a non-nullable smallint, so rows without an explicit status store 0.
                    b.Property<short>("Status")
                        .HasColumnType("smallint");

                    // The key allows one row per (sequence, class, day) combination. The same
                    // class may appear on different days of one sequence.
                    b.HasKey("SSequenceCode", "SclassCode", "Day")
                        .HasName("PK_RosterSequences");

                    b.HasIndex("SclassCode");

                    b.ToTable("ScheduleRosterSequence", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSiteArea", b =>
                {
                    b.Property<string>("SiteCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    // Areas that do not apply use the code "NA" rather than null, because the
                    // column is part of the key.
                    b.Property<string>("SiteAreaCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Default \"NA\" for not applicable");

                    b.Property<bool?>("Active")
                        .HasColumnType("bit");

                    b.Property<int?>("MapPictureId")
                        .HasColumnType("int");

                    b.Property<string>("SiteAreaName")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Site Area Name");

                    b.Property<string>("SiteAreaType")
                        .HasColumnType("varchar(20)")
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("varchar(20)")
                        .HasComment("Lookup To General Definition");

                    // A site area is identified by site plus area code. Area codes can repeat
                    // across sites.
                    b.HasKey("SiteCode", "SiteAreaCode");

                    b.ToTable("ServiceSiteAreas", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSiteClassDateEmployeeMapping", b =>
                {
                    b.Property<string>("SiteCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<string>("SiteAreaCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<string>("PostPointCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<string>("SclassCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("SClassCode")
                        .HasComment("");

                    // Date is a date column and part of the key.
                    b.Property<DateTime>("Date")
                        .HasColumnType("date")
                        .HasComment("");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier")
                        .HasComment("");

                    // The key spans all six columns. An employee can appear only once per post
                    // point, class and calendar date, but may hold several posts or classes on the
                    // same day.
                    b.HasKey("SiteCode", "SiteAreaCode", "PostPointCode", "SclassCode", "Date", "EmployeeGuid")
                        .HasName("PK_SiteClassDateEmployee");

                    b.HasIndex("EmployeeGuid");

                    b.HasIndex("SclassCode");

                    b.HasIndex("PostPointCode", "SiteCode", "SiteAreaCode");

                    b.ToTable("ServiceSiteClassDateEmployeeMapping", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSiteFloorplanDocList", b =>
                {
                    b.Property<int>("FloorPlanDocListId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("FloorPlanDocListId"), 1L, 1);

                    b.Property<int?>("DocId")
                        .HasColumnType("int");

                    b.Property<string>("DocName")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("FloorPlanDocListId")
                        .HasName("PK_SiteFloorplanDocList");

                    b.ToTable("ServiceSiteFloorplanDocList", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSiteMaster", b =>
                {
                    b.Property<string>("SiteCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Site Code");

                    // Active is nullable. A null value is neither true nor false in SQL filters.
                    b.Property<bool?>("Active")
                        .HasColumnType("bit")
                        .HasComment("Jordan: Default True");

                    b.Property<int?>("AddressId")
                        .HasColumnType("int")
                        .HasComment("Address ID");

                    b.Property<Guid?>("ClientGuid")
                        .HasColumnType("uniqueidentifier")
                        .HasComment("Client Guid");

                    b.Property<string>("ContactNo")
                        .HasColumnType("varchar(50)")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)")
                        .HasComment("Contract No");

                    b.Property<double?>("Latitude")
                        .HasColumnType("float");

                    b.Property<double?>("Longitude")
                        .HasColumnType("float");

                    b.Property<string>("SiteName")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Site Name");

                    b.Property<string>("SiteType")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup to SystemGeneralDef");

                    b.HasKey("SiteCode");

                    b.ToTable("ServiceSiteMaster", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSitePostPoint", b =>
                {
                    b.Property<string>("SiteCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<string>("SiteAreaCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    // "NA" stands in for no post point, because a key column cannot be null.
                    b.Property<string>("PostPointCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Default \"NA\" for not applicable");

                    b.Property<bool?>("Active")
                        .HasColumnType("bit");

                    b.Property<int?>("PosX")
                        .HasColumnType("int");

                    b.Property<int?>("PosY")
                        .HasColumnType("int");

                    b.Property<string>("PostPointName")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Site Post Name");

                    // Post points are identified by all three codes. The same post code can repeat
                    // in other areas or sites.
                    b.HasKey("SiteCode", "SiteAreaCode", "PostPointCode");

                    b.ToTable("ServiceSitePostPoints", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.SystemGeneralDef", b =>
                {
                    b.Property<string>("DefineType")
                        .HasColumnType("varchar(20)")
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("varchar(20)")
                        .HasComment("Definition Type, can be anything, 'GENDERl, 'MARITAL'..... etc");

                    b.Property<string>("DefineKey")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Define Key for Definition");

                    b.Property<bool?>("Active")
                        .HasColumnType("bit")
                        .HasComment("Is Active for Selection.  Jordan: Default True");

                    b.Property<string>("DefineName")
                        .HasColumnType("nvarchar(200)")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Display Name");

                    b.Property<int?>("DisplayOrder")
                        .HasColumnType("int")
                        .HasComment("For Sorting Use");

                    // Definition keys are unique per DefineType only, so every lookup must filter
                    // on both columns.
                    b.HasKey("DefineType", "DefineKey");

                    b.ToTable("SystemGeneralDef", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.DepartmentPositionDef", b =>
                {
                    // Deleting a department cascades to all of its positions. The position-change
                    // rows that reference a deleted position have no cascade of their own.
                    b.HasOne("SecuritySystem.Api.Domain.DepartmentDef", "DeparmentCodeNavigation")
                        .WithMany("DepartmentPositionDefs")
                        .HasForeignKey("DeparmentCode")
                        .HasConstraintName("FK_EmployeeDeparmentPositionDef_EmployeeDeparmentDef")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeparmentCodeNavigation");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAccommodation", b =>
                {
                    // The accommodation definition is optional. A definition that is still
                    // referenced cannot be deleted.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeAccommodationDef", "AccommodationCodeNavigation")
                        .WithMany("EmployeeAccommodations")
                        .HasForeignKey("AccommodationCode")
                        .HasConstraintName("FK_EmployeeAccommodation_EmployeeAccommodationDef");

                    // With Cascade, deleting an employee also deletes that employee's
                    // accommodation rows in the database.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeAccommodations")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeHostelInfos_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("AccommodationCodeNavigation");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAllowance", b =>
                {
                    // This item-definition FK is optional and has no cascade, so an item in use
                    // blocks its own deletion.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeAllowancesDeductionItemDef", "AllowanceItemCodeNavigation")
                        .WithMany("EmployeeAllowances")
                        .HasForeignKey("AllowanceItemCode")
                        .HasConstraintName("FK_EmployeeAllowances_EmployeeAllowancesDeductionItemDef");

                    // This relationship is optional, because EmployeeGuid is nullable, and has no
                    // cascade. An allowance row can exist without an employee and stays put when
                    // its employee is deleted.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeAllowances")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeAllowances_EmployeeMaster");

                    b.Navigation("AllowanceItemCodeNavigation");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAnnualLeaveHistory", b =>
                {
                    // No OnDelete is emitted here, so the database FK takes no action. Deleting an
                    // employee who still has rows of this kind fails until those rows are removed.
                    // The same holds for every required employee FK below that has no Cascade.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeAnnualLeaveHistories")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeAnnualLeaveHistory_EmployeeMaster")
                        .IsRequired();

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAttendance", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeAttendances")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeAttendance_EmployeeMaster")
                        .IsRequired();

                    b.HasOne("SecuritySystem.Api.Domain.ScheduleClassDef", "SclassCodeNavigation")
                        .WithMany("EmployeeAttendances")
                        .HasForeignKey("SclassCode")
                        .HasConstraintName("FK_EmployeeAttendance_ScheduleClassDef");

                    // The composite FK to a post point is optional. If any of the three columns is
                    // null, the database does not check the reference.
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
                    // An optional link to the item definition, with no cascade.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeAllowancesDeductionItemDef", "DedictionItemCodeNavigation")
                        .WithMany("EmployeeDeductionItems")
                        .HasForeignKey("DedictionItemCode")
                        .HasConstraintName("FK_EmployeeDeductionItems_EmployeeAllowancesDeductionItemDef");

                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeDeductionItems")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeDeductionItems_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DedictionItemCodeNavigation");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeDefaultAllowanceDeductionDef", b =>
                {
                    // Defaults reference item definitions optionally, and no cascade applies.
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
                        .HasConstraintName("FK_EmployeeEducationHistory_EmployeeMaster")
                        .IsRequired();

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeFamilyContact", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeFamilyContacts")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeFamilyContacts_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeHolidayDayType", b =>
                {
                    // This relationship is optional and has no cascade.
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
                        .HasConstraintName("FK_EmployeeIMs_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeInsurance", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeInsurances")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeInsurances_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The provider is optional. When set, it must exist in
                    // InsuranceProviderMaster.
                    b.HasOne("SecuritySystem.Api.Domain.InsuranceProviderMaster", "InsuranceProviderCodeNavigation")
                        .WithMany("EmployeeInsurances")
                        .HasForeignKey("InsuranceProviderCode")
                        .HasConstraintName("FK_EmployeeInsurances_InsuranceProviderMaster");

                    b.Navigation("EmployeeGu");

                    b.Navigation("InsuranceProviderCodeNavigation");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeLeave", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeLeaves")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeLeave_EmployeeMaster")
                        .IsRequired();

                    // The link to the approval is optional. A leave row may exist before, or
                    // without, an approval record.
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
                    // Approvals may exist without an employee because EmployeeGuid is nullable.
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
                        .HasConstraintName("FK_EmployeeLicenseCertifications_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("EmployeeGu");
                });

            // The only FK EmployeeMaster itself carries is the status lookup.
            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeMaster", b =>
                {
                    // StatusId is nullable, so an employee may carry no status. A non-null value
                    // must exist in EmployeeStatusDef.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeStatusDef", "Status")
                        .WithMany("EmployeeMasters")
                        .HasForeignKey("StatusId")
                        .HasConstraintName("FK_EmployeeMasater_EmployeeStatusDef");

                    b.Navigation("Status");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeOtherDocument", b =>
                {
                    // The FK is optional but cascades, so deleting an employee removes their
                    // linked documents. Rows with a null EmployeeGuid are unaffected.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeOtherDocuments")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeOtherDocuments_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeOverTimeDetail", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeOverTimeDetails")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeOverTimeDetails_EmployeeMaster")
                        .IsRequired();

                    // Deleting an overtime application cascades to its per-employee detail rows.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeOverTimeApproval", "OtapplyCodeNavigation")
                        .WithMany("EmployeeOverTimeDetails")
                        .HasForeignKey("OtapplyCode")
                        .HasConstraintName("FK_EmployeeOverTimeDetails_EmployeeOverTimeApproval")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("EmployeeGu");

                    b.Navigation("OtapplyCodeNavigation");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeePerformanceReview", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeePerformanceReviews")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeePerformanceReviews_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeePositionChange", b =>
                {
                    // Position changes may point at an approval record, or at none.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeePositionChangeApproval", "ApprovalGu")
                        .WithMany("EmployeePositionChanges")
                        .HasForeignKey("ApprovalGuid")
                        .HasConstraintName("FK_EmployeePositionChanges_EmployeePositionChangeApprovals");

                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeePositionChanges")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeePositionChanges_EmployeeMaster")
                        .IsRequired();

                    // This optional composite FK is only checked when both DepartmentCode and
                    // PositionCode are set.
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
                        .HasConstraintName("FK_EmployeeProofOfIdentityDocs_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeRewardPenalty", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeRewardPenalties")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeRewardPunishments_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeRosterPlanning", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeRosterPlannings")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeRosterPlanning_EmployeeMaster")
                        .IsRequired();

                    // The roster rule link is optional, so a planning row can exist without a
                    // roster code.
                    b.HasOne("SecuritySystem.Api.Domain.ScheduleRosterRule", "RosterCodeNavigation")
                        .WithMany("EmployeeRosterPlannings")
                        .HasForeignKey("RosterCode")
                        .HasConstraintName("FK_EmployeeRosterPlanning_ScheduleRosterRules");

                    b.HasOne("SecuritySystem.Api.Domain.ScheduleClassDef", "SclassCodeNavigation")
                        .WithMany("EmployeeRosterPlannings")
                        .HasForeignKey("SclassCode")
                        .HasConstraintName("FK_EmployeeRosterPlanning_ScheduleClassDef");

                    // SiteCode alone must exist in ServiceSiteMaster whenever it is set.
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSiteMaster", "SiteCodeNavigation")
                        .WithMany("EmployeeRosterPlannings")
                        .HasForeignKey("SiteCode")
                        .HasConstraintName("FK_EmployeeRosterPlanning_ServiceSiteMaster");

                    // The site FK, this site-area FK and the post-point FK below all share the
                    // SiteCode column, and the last two share SiteAreaCode. Assigning one
                    // navigation writes columns the others read, so all three must agree or the
                    // save violates a constraint.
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
                    // Salary changes reuse the position-change approval table as their optional
                    // approval link.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeePositionChangeApproval", "ApprovalGu")
                        .WithMany("EmployeeSalaryChanges")
                        .HasForeignKey("ApprovalGuid")
                        .HasConstraintName("FK_EmployeeSalaryChanges_EmployeePositionChangeApprovals");

                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeSalaryChanges")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeSalaryChanges_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ApprovalGu");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeServiceSiteMapping", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeServiceSiteMappings")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeServiceSiteMapping_EmployeeMaster")
                        .IsRequired();

                    b.HasOne("SecuritySystem.Api.Domain.ServiceSiteMaster", "SiteCodeNavigation")
                        .WithMany("EmployeeServiceSiteMappings")
                        .HasForeignKey("SiteCode")
                        .HasConstraintName("FK_EmployeeServiceSiteMapping_ServiceSiteMaster")
                        .IsRequired();

                    // All three site-level FKs are required, so a mapping row must name an
                    // existing site, site area and post point. The key columns are shared, so the
                    // three navigations must point into the same site.
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSiteArea", "Site")
                        .WithMany("EmployeeServiceSiteMappings")
                        .HasForeignKey("SiteCode", "SiteAreaCode")
                        .HasConstraintName("FK_EmployeeServiceSiteMapping_ServiceSiteAreas")
                        .IsRequired();

                    b.HasOne("SecuritySystem.Api.Domain.ServiceSitePostPoint", "ServiceSitePostPoint")
                        .WithMany("EmployeeServiceSiteMappings")
                        .HasForeignKey("SiteCode", "SiteAreaCode", "PostPointCode")
                        .HasConstraintName("FK_EmployeeServiceSiteMapping_ServiceSitePostPoints")
                        .IsRequired();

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
                        .HasConstraintName("FK_EmployeeSkills_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeTranning", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeTrannings")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeTrannings_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWagesAllowanceDetail", b =>
                {
                    // The cascade runs from the item definition. Deleting an allowance/deduction
                    // item definition also deletes every wage allowance detail row that used its
                    // code, including rows for past periods.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeAllowancesDeductionItemDef", "AllowanceItemCodeNavigation")
                        .WithMany("EmployeeWagesAllowanceDetails")
                        .HasForeignKey("AllowanceItemCode")
                        .HasConstraintName("FK_EmployeeWagesAllowanceDetails_EmployeeAllowancesDeductionItemDef")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeWagesAllowanceDetails")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeWagesAllowanceDetails_EmployeeMaster")
                        .IsRequired();

                    // EmployeeGuid belongs to two foreign keys at once: one to EmployeeMaster and
                    // one, with WagesDateCode, to EmployeeWagesMaster. A detail row can therefore
                    // only point at a wages header of the same employee. Deleting that header
                    // cascades to its allowance details.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeWagesMaster", "EmployeeWagesMaster")
                        .WithMany("EmployeeWagesAllowanceDetails")
                        .HasForeignKey("EmployeeGuid", "WagesDateCode")
                        .HasConstraintName("FK_EmployeeWagesAllowanceDetails_EmployeeWagesMaster")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("AllowanceItemCodeNavigation");

                    b.Navigation("EmployeeGu");

                    b.Navigation("EmployeeWagesMaster");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWagesDeductionDetail", b =>
                {
                    // Deleting an item definition cascades here too and removes the matching wage
                    // deduction detail rows of every period.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeAllowancesDeductionItemDef", "DeductionItemCodeNavigation")
                        .WithMany("EmployeeWagesDeductionDetails")
                        .HasForeignKey("DeductionItemCode")
                        .HasConstraintName("FK_EmployeeWagesDeductionDetails_EmployeeAllowancesDeductionItemDef")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeWagesDeductionDetails")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeWagesDeductionDetails_EmployeeMaster")
                        .IsRequired();

                    // This mirrors the allowance side. EmployeeGuid is shared between the employee
                    // FK and the wages-header FK, and deleting a header row cascades to its
                    // deduction details.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeWagesMaster", "EmployeeWagesMaster")
                        .WithMany("EmployeeWagesDeductionDetails")
                        .HasForeignKey("EmployeeGuid", "WagesDateCode")
                        .HasConstraintName("FK_EmployeeWagesDeductionDetails_EmployeeWagesMaster")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeductionItemCodeNavigation");

                    b.Navigation("EmployeeGu");

                    b.Navigation("EmployeeWagesMaster");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWagesMaster", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeWagesMasters")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeWagesMaster_EmployeeMaster")
                        .IsRequired();

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWorkExperiance", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeWorkExperiances")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_EmployeeJobHistory_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.InsuranceSchmemeMaster", b =>
                {
                    // Every scheme must belong to an existing provider. This FK has no cascade, so
                    // a provider that still has schemes cannot be deleted.
                    b.HasOne("SecuritySystem.Api.Domain.InsuranceProviderMaster", "InsuranceProviderCodeNavigation")
                        .WithMany("InsuranceSchmemeMasters")
                        .HasForeignKey("InsuranceProviderCode")
                        .HasConstraintName("FK_InsuranceSchmemeMaster_InsuranceProviderMaster")
                        .IsRequired();

                    b.Navigation("InsuranceProviderCodeNavigation");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.Payroll", b =>
                {
                    // Payroll rows may have no employee. With no cascade set, an employee who
                    // still has payroll rows cannot be deleted.
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("Payrolls")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_Payroll_EmployeeMaster");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ScheduleRosterRule", b =>
                {
                    // The single class of a roster rule is optional, and no cascade applies.
                    b.HasOne("SecuritySystem.Api.Domain.ScheduleClassDef", "SclassCodeNavigation")
                        .WithMany("ScheduleRosterRules")
                        .HasForeignKey("SclassCode")
                        .HasConstraintName("FK_ScheduleRosterRules_ScheduleClassDef");

                    b.Navigation("SclassCodeNavigation");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ScheduleRosterSequence", b =>
                {
                    // Deleting a schedule class cascades to the roster sequence rows that use it.
                    b.HasOne("SecuritySystem.Api.Domain.ScheduleClassDef", "SclassCodeNavigation")
                        .WithMany("ScheduleRosterSequences")
                        .HasForeignKey("SclassCode")
                        .HasConstraintName("FK_ScheduleRosterSequence_ScheduleClassDef")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SclassCodeNavigation");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSiteArea", b =>
                {
                    // Site areas require their site. A site that still has areas cannot be
                    // deleted, because this FK has no cascade.
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSiteMaster", "SiteCodeNavigation")
                        .WithMany("ServiceSiteAreas")
                        .HasForeignKey("SiteCode")
                        .HasConstraintName("FK_ServiceSiteAreas_ServiceSiteMaster")
                        .IsRequired();

                    b.Navigation("SiteCodeNavigation");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSiteClassDateEmployeeMapping", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("ServiceSiteClassDateEmployeeMappings")
                        .HasForeignKey("EmployeeGuid")
                        .HasConstraintName("FK_ServiceSiteClassDateEmployeeMapping_EmployeeMaster")
                        .IsRequired();

                    // The class is required and has no cascade, so a class in use by mappings
                    // cannot be deleted.
                    b.HasOne("SecuritySystem.Api.Domain.ScheduleClassDef", "SclassCodeNavigation")
                        .WithMany("ServiceSiteClassDateEmployeeMappings")
                        .HasForeignKey("SclassCode")
                        .HasConstraintName("FK_SiteClassDateEmployee_ScheduleClassDef")
                        .IsRequired();

                    // The site must exist, and no cascade applies, so a site cannot be deleted
                    // while mappings reference it.
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSiteMaster", "SiteCodeNavigation")
                        .WithMany("ServiceSiteClassDateEmployeeMappings")
                        .HasForeignKey("SiteCode")
                        .HasConstraintName("FK_SiteClassDateEmployee_ServiceSiteMaster")
                        .IsRequired();

                    // The site, site-area and post-point FKs reuse the same key columns, so a
                    // mapping row's site, area and post point must all belong to one existing post
                    // point.
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSiteArea", "Site")
                        .WithMany("ServiceSiteClassDateEmployeeMappings")
                        .HasForeignKey("SiteCode", "SiteAreaCode")
                        .HasConstraintName("FK_SiteClassDateEmployee_ServiceSiteAreas")
                        .IsRequired();

                    b.HasOne("SecuritySystem.Api.Domain.ServiceSitePostPoint", "ServiceSitePostPoint")
                        .WithMany("ServiceSiteClassDateEmployeeMappings")
                        .HasForeignKey("SiteCode", "SiteAreaCode", "PostPointCode")
                        .HasConstraintName("FK_SiteClassDateEmployee_ServiceSitePostPoints")
                        .IsRequired();

                    b.Navigation("EmployeeGu");

                    b.Navigation("SclassCodeNavigation");

                    b.Navigation("ServiceSitePostPoint");

                    b.Navigation("Site");

                    b.Navigation("SiteCodeNavigation");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSitePostPoint", b =>
                {
                    // Post points require an existing (SiteCode, SiteAreaCode) area, so an area is
                    // created before its post points.
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSiteArea", "Site")
                        .WithMany("ServiceSitePostPoints")
                        .HasForeignKey("SiteCode", "SiteAreaCode")
                        .HasConstraintName("FK_ServiceSitePostPoints_ServiceSiteAreas")
                        .IsRequired();

                    b.Navigation("Site");
                });

            // The inverse collections give navigation in both directions. They add no columns.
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

            // The employee's collections are the inverse ends of the FKs above. Loading them
            // issues separate joins per collection.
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
