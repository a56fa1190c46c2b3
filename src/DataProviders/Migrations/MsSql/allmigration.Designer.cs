using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using SecuritySystem.Api.DataProviders;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    [DbContext(typeof(MsSqlApiDbContext))]
    [Migration("20221216030549_allmigration")]
    partial class allmigration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .UseCollation("SQL_Latin1_General_CP1_CI_AS")
                .HasAnnotation("ProductVersion", "7.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            modelBuilder.Entity("SecuritySystem.Api.Domain.DepartmentDef", b =>
                {
                    b.Property<string>("DepartmentCode")
                        .HasComment("Department Code")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("DeparmentName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("ParentDepartmentCode")
                        .HasComment("Tree structure")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.HasKey("DepartmentCode")
                        .HasName("PK_EmployeeDeparmentDef");

                    b.ToTable("DepartmentDef", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.DepartmentPositionDef", b =>
                {
                    b.Property<string>("DeparmentCode")
                        .HasComment("Deparment Code")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("PositionCode")
                        .HasComment("Position Code")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("PositionName")
                        .HasComment("Position Name")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("DeparmentCode", "PositionCode")
                        .HasName("PK_EmployeeDeparmentPositionDef");

                    b.ToTable("DepartmentPositionDef", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAccommodation", b =>
                {
                    b.Property<int>("Id")
                        .HasComment("For Key (baseEntity)")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("AccommodationCode")
                        .HasComment("Lookup in EmployeeAccommodationDef")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("BedNo")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Floor")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<double?>("MealCost")
                        .HasComment("")
                        .HasColumnType("float");

                    b.Property<double?>("OtherCost")
                        .HasComment("Other Fixed Fee")
                        .HasColumnType("float");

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

                    b.HasIndex("AccommodationCode");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeAccommodation", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAccommodationDef", b =>
                {
                    b.Property<string>("AccommodationCode")
                        .HasComment("")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<int?>("AddressId")
                        .HasComment("Use Address Service CRecType = ''")
                        .HasColumnType("int");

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

                    b.Property<string>("Remarks")
                        .HasColumnType("ntext");

                    b.Property<short?>("Status")
                        .HasColumnType("smallint");

                    b.HasKey("AccommodationCode");

                    b.ToTable("EmployeeAccommodationDef", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAllowance", b =>
                {
                    b.Property<int>("AllowanceId")
                        .HasComment("For Key (baseEntity)")
                        .HasColumnType("int");

                    b.Property<string>("AllowanceItemCode")
                        .HasComment("Allowance Code, Lookup in EmployeeAllowanceDef")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("AllowanceItemName")
                        .HasComment("Allowance Name and Detail")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<double?>("Amount")
                        .HasComment("Allowance in Money Amount")
                        .HasColumnType("float");

                    b.Property<string>("CurrencyCode")
                        .HasComment("")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<int?>("DisplayOrder")
                        .HasColumnType("int");

                    b.Property<Guid?>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<bool?>("IsReimbursement")
                        .HasComment("True - Amount is the Max, false - Amount is fixed for each period")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("PayableDate")
                        .HasComment("Payable Date for Once")
                        .HasColumnType("datetime");

                    b.Property<string>("RecursiveType")
                        .HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once")
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)");

                    b.HasKey("AllowanceId");

                    b.HasIndex("AllowanceItemCode");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeAllowances", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAllowancesDeductionItemDef", b =>
                {
                    b.Property<string>("AditemCode")
                        .HasComment("Allowance / Deduction Item Code")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnName("ADItemCode")
                        .HasColumnType("varchar(10)");

                    b.Property<string>("AditemName")
                        .HasMaxLength(100)
                        .HasColumnName("ADItemName")
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("AditemType")
                        .HasComment("A - Allowance, D - Deduction")
                        .HasMaxLength(1)
                        .IsUnicode(false)
                        .HasColumnName("ADItemType")
                        .HasColumnType("varchar(1)");

                    b.Property<int?>("DisplayOrder")
                        .HasColumnType("int");

                    b.Property<bool?>("IsReimbursement")
                        .HasColumnType("bit");

                    b.Property<string>("RecursiveType")
                        .HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once")
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)");

                    b.HasKey("AditemCode");

                    b.ToTable("EmployeeAllowancesDeductionItemDef", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAnnualLeaveHistory", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("LeaveDate")
                        .HasComment("Leave Start Date")
                        .HasColumnType("datetime");

                    b.Property<double?>("AdjustDay")
                        .HasComment("Additional Leave Day")
                        .HasColumnType("float");

                    b.Property<double?>("DayBalance")
                        .HasComment("")
                        .HasColumnType("float");

                    b.Property<double?>("NoOfDay")
                        .HasComment("No. of Day")
                        .HasColumnType("float");

                    b.Property<string>("Remark")
                        .HasComment("Reason to Adjust Day")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("EmployeeGuid", "LeaveDate")
                        .HasName("PK_NEW_EmployeeAnnualLeaveBal");

                    b.ToTable("EmployeeAnnualLeaveHistory", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAttendance", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("AttendedDate")
                        .HasColumnType("date");

                    b.Property<double?>("Adjustment")
                        .HasComment("Penality or Award")
                        .HasColumnType("float");

                    b.Property<string>("AlertRemark")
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
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<double?>("CountableValue")
                        .HasColumnType("float");

                    b.Property<double?>("OtcountableValue")
                        .HasColumnName("OTCountableValue")
                        .HasColumnType("float");

                    b.Property<double?>("OverTimeHour")
                        .HasColumnType("float");

                    b.Property<string>("PostPointCode")
                        .HasComment("")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("Remarks")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("SclassCode")
                        .HasComment("")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnName("SClassCode")
                        .HasColumnType("varchar(10)");

                    b.Property<string>("SiteAreaCode")
                        .HasComment("")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("SiteCode")
                        .HasComment("")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("Source")
                        .HasComment("")
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("varchar(20)");

                    b.Property<double?>("WorkHour")
                        .HasColumnType("float");

                    b.HasKey("EmployeeGuid", "AttendedDate");

                    b.HasIndex("SclassCode");

                    b.HasIndex("SiteCode", "SiteAreaCode", "PostPointCode");

                    b.ToTable("EmployeeAttendance", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeDeductionItem", b =>
                {
                    b.Property<int>("DeductionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DeductionId"));

                    b.Property<double?>("Amount")
                        .HasColumnType("float");

                    b.Property<DateTime?>("ChargableDate")
                        .HasComment("Payable Date for Once")
                        .HasColumnType("datetime");

                    b.Property<string>("CurrencyCode")
                        .HasComment("")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<string>("DedictionItemCode")
                        .HasComment("Lookup in EmployeeDedicationItemDef")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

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
                        .HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once")
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)");

                    b.HasKey("DeductionId");

                    b.HasIndex("DedictionItemCode");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeDeductionItems", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeDefaultAllowanceDeductionDef", b =>
                {
                    b.Property<int>("Id")
                        .HasComment("For Index, baseEntity")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<double?>("DefaultAmount")
                        .HasComment("Allowance/Deduction in Money Amount")
                        .HasColumnType("float");

                    b.Property<string>("DefaultItemCode")
                        .HasComment("Allowance/Deduction Code, Lookup in EmployeeAllowanceDef")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("DefaultItemType")
                        .HasComment("A - Allowance, D - Deduction")
                        .HasMaxLength(1)
                        .IsUnicode(false)
                        .HasColumnType("varchar(1)");

                    b.Property<string>("DefaultSetCode")
                        .HasComment("DefaultSetCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<int?>("DisplayOrder")
                        .HasColumnType("int");

                    b.Property<bool?>("IsReimbursement")
                        .HasComment("True - Amount is the Max, false - Amount is fixed for each period")
                        .HasColumnType("bit");

                    b.Property<string>("RecursiveType")
                        .HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once")
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)");

                    b.HasKey("Id");

                    b.HasIndex("DefaultItemCode");

                    b.ToTable("EmployeeDefaultAllowanceDeductionDef", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeEducationHistory", b =>
                {
                    b.Property<int>("Id")
                        .HasComment("For Key (baseEntity)")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("CountryCode")
                        .HasComment("School Country")
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)");

                    b.Property<string>("DateRangeEnd")
                        .HasComment("Date End")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("DateRangeStart")
                        .HasComment("Date From")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<int?>("DisplayOrder")
                        .HasColumnType("int");

                    b.Property<string>("EducationLevelCode")
                        .HasComment("Lookup to GeneralDef, DefineType = 'EDULEVEL'")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("FileGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("FileUploadDate")
                        .HasColumnType("datetime");

                    b.Property<string>("Major")
                        .HasComment("Major Subject of Courses")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<int>("PictureId")
                        .HasColumnType("int");

                    b.Property<string>("Remarks")
                        .HasColumnType("ntext");

                    b.Property<string>("SchoolName")
                        .HasComment("School name")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeEducationHistory", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeFamilyContact", b =>
                {
                    b.Property<int>("Id")
                        .HasComment("For Key, (baseEntity)")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("ContactName")
                        .HasComment("Contact Person Name")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<short?>("DisplayOrder")
                        .HasComment("Prority / Sorting")
                        .HasColumnType("smallint");

                    b.Property<string>("Email")
                        .HasComment("Email")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Mobile")
                        .HasComment("Mobile Phone")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("Relationship")
                        .HasComment("Relation with Employee")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("Tel")
                        .HasComment("Home Phone")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeFamilyContacts", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeHolidayDayType", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasColumnName("id");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("Id"));

                    b.Property<string>("ApplicableHoliday")
                        .IsFixedLength()
                        .HasComment("")
                        .HasMaxLength(10)
                        .HasColumnType("nchar(10)");

                    b.Property<Guid?>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeHolidayDayType", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeIm", b =>
                {
                    b.Property<int>("Id")
                        .HasComment("For Key (baseEntity)")
                        .HasColumnType("int");

                    b.Property<string>("AccountId")
                        .HasComment("ID for IM")
                        .HasMaxLength(100)
                        .HasColumnName("AccountID")
                        .HasColumnType("nvarchar(100)");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Imsystem")
                        .HasComment("Instant Messenging System")
                        .HasMaxLength(50)
                        .HasColumnName("IMSystem")
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("MappedEmail")
                        .HasComment("Mapped Email")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<string>("MappedMobile")
                        .HasComment("Mapped Phone Number")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeIMs", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeInsurance", b =>
                {
                    b.Property<int>("Id")
                        .HasComment("For Key (baseEntity)")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<DateTime?>("EffectiveDate")
                        .HasColumnType("datetime");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<double?>("EmployeePayAmount")
                        .HasColumnType("float");

                    b.Property<DateTime?>("ExpiryDate")
                        .HasColumnType("datetime");

                    b.Property<string>("InsuranceProviderCode")
                        .HasComment("Lookup from InsuranceProviderMaster")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("InsuranceSchemeNo")
                        .HasComment("Lookup from InsuranceSchemeMaster with InsuranceType = 'MPF'")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("InsuranceType")
                        .HasComment("General Definition, 'INSURANCETYPE'")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("MemberNo")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("RecursiveType")
                        .HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once")
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)");

                    b.Property<string>("ShortDescription")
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
                        .HasComment("(EmployeeGuid, LeaveDate, LeaveId) as prim key")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("LeaveDate")
                        .HasColumnType("datetime");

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
                        .HasComment("(EmployeeGuid, LeaveDate) as prim key")
                        .HasColumnType("uniqueidentifier");

                    b.Property<bool?>("IsAnnualLeave")
                        .HasComment("Is Annual Leave")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("LeaveDate")
                        .HasColumnType("date");

                    b.Property<int?>("LeaveId")
                        .HasColumnType("int");

                    b.Property<short?>("Status")
                        .HasComment("-2, Cancelled, -1 - Rejected, 0 - Pending for Approval, 1 - Approved")
                        .HasColumnType("smallint");

                    b.HasKey("guid");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeLeaveApproval", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeLicenseCertification", b =>
                {
                    b.Property<int>("Id")
                        .HasComment("For Key (baseEntity)")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("CertName")
                        .HasComment("Certification Name")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("CertType")
                        .HasComment("General Definition, DefineType = 'CERTTYPE'")
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("varchar(20)");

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
                        .HasComment("Issue Organization")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("Remarks")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeLicenseCertifications", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeMaster", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasComment("Use baseGuidEntity definition in domain class")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int?>("AnnualLeaveDay")
                        .HasComment("No. of Days of Annual Leave")
                        .HasColumnType("int");

                    b.Property<string>("ApproveComments")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<DateTime?>("ApproveDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ApproveMan")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.Property<byte[]>("BankAccNo")
                        .HasComment("Bank Account Name")
                        .HasMaxLength(50)
                        .HasColumnType("varbinary(50)");

                    b.Property<string>("BankBranchName")
                        .HasComment("Bank Branch Name")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("BankCode")
                        .HasComment("Lookup SystemGeneralDef with DefineType = 'BANK'")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("BankHolderName")
                        .HasComment("Bank Holder Name")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("BankName")
                        .HasComment("Bank Name")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("ChiGivenName")
                        .HasComment("Chinese Given Name")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("ChiSurname")
                        .HasComment("Chinese Surname")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<DateTime?>("CreateTimeUtc")
                        .HasComment("Create Time")
                        .HasColumnType("datetime");

                    b.Property<string>("CurrencyCode")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("CurrenetDepartmentCode")
                        .HasComment("Lookup in DepartmentDef, Current Department Code")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<double?>("CurrentBaseSalary")
                        .HasComment("Current Base Salary")
                        .HasColumnType("float");

                    b.Property<string>("CurrentPositionCode")
                        .HasComment("Lookup in DepartmentPositionDef, Current Position Code")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<DateTime?>("DateOfBirth")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("DateOfEntry")
                        .HasComment("Entry Date")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("DateOfProbationEnd")
                        .HasComment("Date of Probation End (Can be extend)")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("DateOfResign")
                        .HasComment("Leave Date")
                        .HasColumnType("datetime");

                    b.Property<string>("DefaultRosterCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("EmployeeCode")
                        .HasComment("Always name as 'Code' if the type varchar/navarchar,   name as 'Id' if the type is 'int'")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("FirstName")
                        .HasComment("First Name  (English or Foreign Name in ID Card)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("Gender")
                        .HasComment("Lookup SystemGeneralDef with DefineType = 'GENDER'")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<bool?>("HasMultipleNationality")
                        .HasColumnType("bit");

                    b.Property<string>("HolidaySet")
                        .HasComment("Lookup SystemGeneralDef with DefineType = 'HOLIDAYSET'")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<int?>("HomeAddressId")
                        .HasComment("Use framework Address Service with CRecCode = 'HR'")
                        .HasColumnType("int");

                    b.Property<string>("HomePhone")
                        .HasComment("Home Phone")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)");

                    b.Property<DateTime?>("IddocExpiryDate")
                        .HasComment("Expiry Date for the ID Card")
                        .HasColumnType("datetime")
                        .HasColumnName("IDDocExpiryDate");

                    b.Property<string>("IddocIssuePlace")
                        .HasComment("Issue Place of the ID Card, Allow Custom Input (No needed to lookup)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasColumnName("IDDocIssuePlace");

                    b.Property<string>("IddocNo")
                        .HasComment("Any ID Card No   (HKID, USID, Passport, Working VISA)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasColumnName("IDDocNo");

                    b.Property<string>("IddocType")
                        .HasComment("Lookup SystemGeneralDef with DefineType = 'IDDOCTYPE'")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("IDDocType");

                    b.Property<string>("LastName")
                        .HasComment("Last Name  (English or Foreign Name in ID Card)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("LeaveReason")
                        .HasComment("Leave Reason")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<int?>("MailAddressId")
                        .HasComment("Use framework Address Service with CRecCode = 'HR'")
                        .HasColumnType("int");

                    b.Property<string>("MaritalStatus")
                        .HasComment("Lookup SystemGeneralDef with DefineType = 'MARITAL'")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("MobilePhone")
                        .HasComment("Mobile Phone")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)");

                    b.Property<short?>("MonthlyOffDay")
                        .HasComment("No. of Days of Monthly Off day to schedule")
                        .HasColumnType("smallint");

                    b.Property<DateTime?>("MpfaccountCreationDate")
                        .HasComment("MPF Account Creation Date")
                        .HasColumnType("datetime")
                        .HasColumnName("MPFAccountCreationDate");

                    b.Property<string>("MpfproviderCode")
                        .HasComment("Lookup from InsuranceProviderMaster")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)")
                        .HasColumnName("MPFProviderCode");

                    b.Property<string>("MpfschemeNo")
                        .HasComment("Lookup from InsuranceSchemeList with InsuranceType = 'MPF'")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)")
                        .HasColumnName("MPFSchemeNo");

                    b.Property<string>("NameTitle")
                        .HasComment("Lookup System General with DefineType = 'NAMETITLE'")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("Nationality")
                        .HasComment("Allow Custom Input (No needed to lookup)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("OtcompensationCode")
                        .IsRequired()
                        .HasComment("Lookup OverTimeCompensationDef")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("OTCompensationCode");

                    b.Property<string>("OtherName")
                        .HasComment("Other Name  (English or Foreign Name in ID Card)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("OtherNationalities")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<string>("PaymentMethod")
                        .HasComment("Payment Method")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("PersonalEmail")
                        .HasComment("Email should use nvarchar for most case")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<int?>("PictureId")
                        .HasComment("Photo Picture")
                        .HasColumnType("int");

                    b.Property<string>("PlaceOfBirth")
                        .HasComment("Allow Custom Input (No needed to lookup)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("RecuitmentSource")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("Remarks")
                        .HasColumnType("ntext");

                    b.Property<double?>("SalaryApply")
                        .HasColumnType("float");

                    b.Property<string>("SalaryFormula")
                        .HasComment("Formula for Calculation")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("SalaryType")
                        .HasComment("Lookup SystemGeneralDef with DefineType = 'SALARYTYPE'")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<int?>("StatusId")
                        .HasComment("Lookup to EmployeeStatusDef   (** Table Named as Def means definition)")
                        .HasColumnType("int");

                    b.Property<string>("TaxationCode")
                        .HasComment("Taxation Code")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("TaxationCountryCode")
                        .HasComment("Country lookup SystemGeneralDef  with DefineType = 'COUNTRY'")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("UpdateMan")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.Property<DateTime?>("UpdateTimeUtc")
                        .HasComment("Update Time")
                        .HasColumnType("datetime");

                    b.Property<string>("UpdateZone")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("WorkingEmail")
                        .HasComment("Working Email (Company email)")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<Guid>("guid")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("EmployeeGuid")
                        .HasName("PK_EmployeeMasater");

                    b.HasIndex("DefaultRosterCode");

                    b.HasIndex("StatusId");

                    b.ToTable("EmployeeMaster", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeOtherDocument", b =>
                {
                    b.Property<int>("Id")
                        .HasComment("For Key (baseEntity)")
                        .HasColumnType("int");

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

                    b.ToTable("EmployeeOtherDocuments", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeOverTimeApproval", b =>
                {
                    b.Property<string>("OtapplyCode")
                        .HasColumnName("OTApplyCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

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
                        .HasComment("-2, Cancelled, -1 - Rejected, 0 - Pending for Approval, 1 - Approved")
                        .HasColumnType("smallint");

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

                    b.ToTable("EmployeeOverTimeApproval", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeOverTimeDetail", b =>
                {
                    b.Property<string>("OtapplyCode")
                        .HasColumnName("OTApplyCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("EndTime")
                        .HasColumnType("datetime");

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

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeOverTimeDetails", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeePerformanceReview", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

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
                        .HasComment("For Key (baseEntity)")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<Guid?>("ApprovalGuid")
                        .HasComment("Relate to Promotion Approval Record")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("DepartmentCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<DateTime?>("EffectiveDate")
                        .HasColumnType("datetime");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("FileGuid")
                        .HasComment("Related Document (If applicable)")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("FileUploadTime")
                        .HasColumnType("datetime");

                    b.Property<int>("PictureId")
                        .HasColumnType("int");

                    b.Property<string>("PositionChangeType")
                        .HasComment("General Definition, DefineType = 'POSCHGTYPE'")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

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

                    b.HasIndex("DepartmentCode", "PositionCode");

                    b.ToTable("EmployeePositionChanges", (string)null);
                });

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
                        .HasComment("Original Department Code")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("OriginPositionCode")
                        .HasComment("Original Department Name")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("PromteType")
                        .HasComment("General Definition, DefineType = 'EMP_PROMOTETYPE'")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<short?>("Status")
                        .HasComment("-2, Cancelled, -1 - Rejected, 0 - Pending for Approval, 1 - Approved")
                        .HasColumnType("smallint");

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
                        .HasComment("For Key (baseEntity)")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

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
                        .HasComment("ID Document File Name")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasColumnName("IDDocFileName");

                    b.Property<string>("IddocNo")
                        .HasComment("ID Card No")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasColumnName("IDDocNo");

                    b.Property<string>("IddocType")
                        .HasComment("Lookup SystemGeneralDef with DefineType = 'IDDOCTYPE'")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("IDDocType");

                    b.Property<bool?>("IsDefault")
                        .HasComment("Default ID Card Image")
                        .HasColumnType("bit");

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
                        .HasComment("For Key (baseEntity)")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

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
                        .HasComment("Penatly by Money")
                        .HasColumnType("float");

                    b.Property<string>("Reason")
                        .HasColumnType("ntext");

                    b.Property<double?>("RewardAmount")
                        .HasComment("Reward by Money")
                        .HasColumnType("float");

                    b.Property<string>("RpType")
                        .HasComment("General Definiation, DefineType = 'EM_RP'")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("RP_Type");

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

                    b.Property<DateTime>("RosterDate")
                        .HasColumnType("datetime");

                    b.Property<bool?>("IsHalfDay")
                        .HasColumnType("bit");

                    b.Property<string>("PostPointCode")
                        .HasComment("")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("RosterCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("SclassCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnName("SClassCode")
                        .HasColumnType("varchar(10)");

                    b.Property<string>("SiteAreaCode")
                        .HasComment("")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("SiteCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<Guid>("guid")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("EmployeeGuid", "RosterDate");

                    b.HasIndex("RosterCode");

                    b.HasIndex("SclassCode");

                    b.HasIndex("SiteCode", "SiteAreaCode", "PostPointCode");

                    b.ToTable("EmployeeRosterPlanning", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeSalaryChange", b =>
                {
                    b.Property<int>("Id")
                        .HasComment("For Key (baseEntity)")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<Guid?>("ApprovalGuid")
                        .HasComment("Relate to Promotion Approval Record")
                        .HasColumnType("uniqueidentifier");

                    b.Property<double?>("BaseSalary")
                        .HasComment("Base Salary")
                        .HasColumnType("float");

                    b.Property<string>("CurrencyCode")
                        .HasComment("Currency")
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)");

                    b.Property<DateTime?>("EffectiveDate")
                        .HasComment("Effective Start Date")
                        .HasColumnType("datetime");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Remarks")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<DateTime?>("ValidToDate")
                        .HasComment("Valid To End Date")
                        .HasColumnType("datetime");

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
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("SiteAreaCode")
                        .HasComment("")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("PostPointCode")
                        .HasComment("")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<Guid>("guid")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("EmployeeGuid", "SiteCode", "SiteAreaCode", "PostPointCode");

                    b.HasIndex("SiteCode", "SiteAreaCode", "PostPointCode");

                    b.ToTable("EmployeeServiceSiteMapping", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeSkill", b =>
                {
                    b.Property<int>("Id")
                        .HasComment("For Key (baseEntity)")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("Description")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("SkillCode")
                        .HasComment("Skill Code for pre-defined skill, can be empty for non-common code")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("SkillLevel")
                        .HasComment("Skill Level in Text")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<string>("SkillName")
                        .HasComment("Skill Name")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<int?>("SkillScore")
                        .HasComment("Score or Rate for this Skill")
                        .HasColumnType("int");

                    b.Property<string>("SkillType")
                        .HasComment("General Definition, DefineType = 'SKILLTYPE'")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeSkills", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeStatusDef", b =>
                {
                    b.Property<int>("StatusId")
                        .HasComment("Status Id   (Not use Identity, therefore should use baseCustomKeyEntity)")
                        .HasColumnType("int");

                    b.Property<int?>("DisplayOrder")
                        .HasComment("For Sorting Use")
                        .HasColumnType("int");

                    b.Property<string>("StatusName")
                        .HasComment("Definied Status Name")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.HasKey("StatusId");

                    b.ToTable("EmployeeStatusDef", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeTaxation", b =>
                {
                    b.Property<string>("TaxationCode")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("TaxationItemName")
                        .HasColumnType("varchar(50)");

                    b.Property<decimal>("TaxationPaymentAmount")
                        .HasColumnType("decimal(18,2)");

                    b.HasKey("TaxationCode");

                    b.ToTable("EmployeeTaxations", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeTranning", b =>
                {
                    b.Property<int>("Id")
                        .HasComment("For Key (baseEntity)")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<double?>("AttandanceRate")
                        .HasComment("AttandanceRate   (0-100)")
                        .HasColumnType("float");

                    b.Property<string>("CourseCode")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("CourseName")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<double?>("Cpt")
                        .HasComment("CPT Point Counting")
                        .HasColumnType("float")
                        .HasColumnName("CPT");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("FileGuid")
                        .HasComment("If File has certification")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("FileUploadDate")
                        .HasColumnType("datetime");

                    b.Property<double?>("FullScore")
                        .HasComment("Full Score")
                        .HasColumnType("float");

                    b.Property<int>("PictureId")
                        .HasColumnType("int");

                    b.Property<string>("Remarks")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<double?>("Score")
                        .HasComment("Score for this Course")
                        .HasColumnType("float");

                    b.Property<DateTime?>("TrainingDate")
                        .HasColumnType("datetime");

                    b.Property<string>("TrainingType")
                        .HasComment("General Definition, DefineType = 'TRAININGTYPE'")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeTrannings", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWagesAllowanceDetail", b =>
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

                    b.HasKey("EmployeeGuid", "WagesDateCode", "RecId");

                    b.HasIndex("AllowanceItemCode");

                    b.ToTable("EmployeeWagesAllowanceDetails", (string)null);
                });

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

                    b.ToTable("EmployeeWagesDeductionDetails", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWagesMaster", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("WagesDateCode")
                        .HasComment("2022/11")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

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
                        .HasComment("")
                        .HasColumnType("datetime");

                    b.Property<double?>("PenaltyAmount")
                        .HasComment("")
                        .HasColumnType("float");

                    b.Property<double?>("RewardAmount")
                        .HasComment("")
                        .HasColumnType("float");

                    b.Property<double?>("TotalAmount")
                        .HasComment("")
                        .HasColumnType("float");

                    b.Property<double?>("WorkDayAmount")
                        .HasColumnType("float");

                    b.HasKey("EmployeeGuid", "WagesDateCode")
                        .HasName("PK_EmployeeWageRegis");

                    b.ToTable("EmployeeWagesMaster", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWorkExperiance", b =>
                {
                    b.Property<int>("Id")
                        .HasComment("For Key (baseEntity)")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("CompanyName")
                        .HasComment("Company Name")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<string>("CountryCode")
                        .HasComment("Country Code (Framework)")
                        .HasMaxLength(2)
                        .IsUnicode(false)
                        .HasColumnType("varchar(2)");

                    b.Property<string>("DateRangeEnd")
                        .HasComment("Date End")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("DateRangeStart")
                        .HasComment("Date From")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<int?>("DisplayOrder")
                        .HasComment("Sorting")
                        .HasColumnType("int");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("FileGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("FileUploadTimeUtc")
                        .HasColumnType("datetime");

                    b.Property<string>("JobTitle")
                        .HasComment("Job Title / Position")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("ReasonOfLeave")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("Remarks")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<double?>("ServiceYear")
                        .HasComment("Job Service Year")
                        .HasColumnType("float");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeWorkExperiances", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.HolidayDef", b =>
                {
                    b.Property<string>("HolidaySet")
                        .HasComment("Holiday Set")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<DateTime>("HolidayDate")
                        .HasComment("Holiday Date")
                        .HasColumnType("datetime");

                    b.Property<string>("Description")
                        .HasComment("")
                        .HasColumnType("ntext");

                    b.Property<string>("HolidayName")
                        .HasComment("Holiday Name")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<bool?>("IsHalfDay")
                        .HasComment("True - Half Day Holiday, False - Full Day Holiday")
                        .HasColumnType("bit");

                    b.Property<double?>("SalaryRate")
                        .HasComment("SalaryRate - 1, 1.5x, 2.0x")
                        .HasColumnType("float");

                    b.HasKey("HolidaySet", "HolidayDate")
                        .HasName("PK_HolidayDef_1");

                    b.ToTable("HolidayDef", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.InsuranceProviderMaster", b =>
                {
                    b.Property<string>("InsuranceProviderCode")
                        .HasComment("baseCustomKeyEntity")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("AgentCode")
                        .HasMaxLength(30)
                        .IsUnicode(false)
                        .HasColumnType("varchar(30)");

                    b.Property<string>("AgentName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("InsuranceProviderName")
                        .HasComment("Insurance Provider Name")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.HasKey("InsuranceProviderCode");

                    b.ToTable("InsuranceProviderMaster", (string)null);
                });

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
                        .HasComment("General Definition, 'INSURANCETYPE'")
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("varchar(20)");

                    b.Property<DateTime?>("IssueDate")
                        .HasColumnType("datetime");

                    b.Property<string>("Remarks")
                        .HasColumnType("ntext");

                    b.Property<string>("SchemeNo")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("InsuranceProviderCode", "InsuranceSchemeNo")
                        .HasName("PK_InsuranceSchmemeMaster_1");

                    b.ToTable("InsuranceSchmemeMaster", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.LeaveTypeDef", b =>
                {
                    b.Property<string>("LeaveTypeCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<bool?>("IsHalfDay")
                        .HasComment("True - Half Day Leave, False - Full Day Leave")
                        .HasColumnType("bit");

                    b.Property<string>("LeaveTypeName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<double?>("SalaryRate")
                        .HasComment("SalaryRate - 1, 1.5x, 2.0x")
                        .HasColumnType("float");

                    b.HasKey("LeaveTypeCode")
                        .HasName("PK_NEW_LeaveTypeDef");

                    b.ToTable("LeaveTypeDef", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.OverTimeCompensationDef", b =>
                {
                    b.Property<string>("OtcompensationCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("OTCompensationCode");

                    b.Property<bool?>("ByHour")
                        .HasColumnType("bit");

                    b.Property<string>("OtcompensationName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasColumnName("OTCompensationName");

                    b.Property<double?>("PublicHolidayRate")
                        .HasComment("3X")
                        .HasColumnType("float");

                    b.Property<double?>("SalaryRate")
                        .HasComment("e.g. 1x 1.5x 2x   1.2X")
                        .HasColumnType("float");

                    b.Property<double?>("SaturadayRate")
                        .HasColumnType("float");

                    b.Property<double?>("SundayRate")
                        .HasComment("2X")
                        .HasColumnType("float");

                    b.HasKey("OtcompensationCode")
                        .HasName("PK_OTCompensationDef");

                    b.ToTable("OverTimeCompensationDef", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.Payroll", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<double?>("Amount")
                        .HasComment("")
                        .HasColumnType("float");

                    b.Property<string>("CurrencyCode")
                        .HasComment("")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<Guid?>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int?>("FileId")
                        .HasColumnType("int");

                    b.Property<string>("FromAccount")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("varchar(100)");

                    b.Property<short?>("PayMethod")
                        .HasComment("0-AutoPayment, 1-Check, 2-Cash")
                        .HasColumnType("smallint");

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

                    b.ToTable("Payroll", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ScheduleClassDef", b =>
                {
                    b.Property<string>("SclassCode")
                        .HasComment("Schedule Class Code")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnName("SClassCode")
                        .HasColumnType("varchar(10)");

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
                        .HasComment("Schedule Class Name")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasColumnName("SClassName");

                    b.Property<int?>("StatusId")
                        .HasColumnType("int");

                    b.Property<short?>("TimeSession")
                        .HasComment("1 or 2 or 3")
                        .HasColumnType("smallint");

                    b.HasKey("SclassCode");

                    b.HasIndex("StatusId");

                    b.ToTable("ScheduleClassDef", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ScheduleRosterRule", b =>
                {
                    b.Property<string>("RosterCode")
                        .HasComment("Roster Code")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<bool?>("IsClassSequence")
                        .HasComment("Multiple Class Sequence")
                        .HasColumnType("bit");

                    b.Property<string>("RosterName")
                        .HasComment("Roster Name")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("SclassCode")
                        .HasComment("Single Class Code")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnName("SClassCode")
                        .HasColumnType("varchar(10)");

                    b.Property<bool?>("WorkOnHoliday")
                        .HasComment("Include Sunday")
                        .HasColumnType("bit");

                    b.Property<bool?>("WorkOnSat")
                        .HasComment("Include Holiday")
                        .HasColumnType("bit");

                    b.Property<bool?>("WorkOnSun")
                        .HasComment("Include Saturday")
                        .HasColumnType("bit");

                    b.HasKey("RosterCode");

                    b.HasIndex("SclassCode");

                    b.ToTable("ScheduleRosterRules", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ScheduleRosterSequence", b =>
                {
                    b.Property<string>("SSequenceCode")
                        .HasComment("SSequenceCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("SclassCode")
                        .HasComment("Schedule Class Code")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnName("SClassCode")
                        .HasColumnType("varchar(10)");

                    b.Property<int>("Day")
                        .HasComment("e.g. Day 1,2,3,4")
                        .HasColumnType("int");

                    b.Property<bool?>("IsHalfDay")
                        .HasComment("Count as Half")
                        .HasColumnType("bit");

                    b.Property<bool?>("MustSubstitute")
                        .HasComment("Must assign Substitute Person")
                        .HasColumnType("bit");

                    b.Property<short>("Status")
                        .HasColumnType("smallint");

                    b.HasKey("SSequenceCode", "SclassCode")
                        .HasName("PK_RosterSequences");

                    b.HasIndex("SclassCode");

                    b.ToTable("ScheduleRosterSequence", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSiteArea", b =>
                {
                    b.Property<string>("SiteCode")
                        .HasComment("")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("SiteAreaCode")
                        .HasComment("Default \"NA\" for not applicable")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<bool?>("Active")
                        .HasColumnType("bit");

                    b.Property<int?>("MapPictureId")
                        .HasColumnType("int");

                    b.Property<string>("SiteAreaName")
                        .HasComment("Site Area Name")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("SiteAreaType")
                        .HasComment("Lookup To General Definition")
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("varchar(20)");

                    b.HasKey("SiteCode", "SiteAreaCode");

                    b.ToTable("ServiceSiteAreas", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSiteClassDateEmployeeMapping", b =>
                {
                    b.Property<string>("SiteCode")
                        .HasComment("")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("SiteAreaCode")
                        .HasComment("")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("PostPointCode")
                        .HasComment("")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("SclassCode")
                        .HasComment("")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnName("SClassCode")
                        .HasColumnType("varchar(10)");

                    b.Property<DateTime>("Date")
                        .HasComment("")
                        .HasColumnType("date");

                    b.Property<Guid>("EmployeeGuid")
                        .HasComment("")
                        .HasColumnType("uniqueidentifier");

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

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("FloorPlanDocListId"));

                    b.Property<int?>("DocId")
                        .HasColumnType("int");

                    b.Property<string>("DocName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("FloorPlanDocListId")
                        .HasName("PK_SiteFloorplanDocList");

                    b.ToTable("ServiceSiteFloorplanDocList", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSiteMaster", b =>
                {
                    b.Property<string>("SiteCode")
                        .HasComment("Site Code")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<bool?>("Active")
                        .HasComment("Dana: Default True")
                        .HasColumnType("bit");

                    b.Property<int?>("AddressId")
                        .HasComment("Address ID")
                        .HasColumnType("int");

                    b.Property<Guid?>("ClientGuid")
                        .HasComment("Client Guid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("ContactNo")
                        .HasComment("Contract No")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    b.Property<double?>("Latitude")
                        .HasColumnType("float");

                    b.Property<double?>("Longitude")
                        .HasColumnType("float");

                    b.Property<string>("SiteName")
                        .HasComment("Site Name")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("SiteType")
                        .HasComment("Lookup to SystemGeneralDef")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.HasKey("SiteCode");

                    b.ToTable("ServiceSiteMaster", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSitePostPoint", b =>
                {
                    b.Property<string>("SiteCode")
                        .HasComment("")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("SiteAreaCode")
                        .HasComment("")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("PostPointCode")
                        .HasComment("Default \"NA\" for not applicable")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<bool?>("Active")
                        .HasColumnType("bit");

                    b.Property<int?>("PosX")
                        .HasColumnType("int");

                    b.Property<int?>("PosY")
                        .HasColumnType("int");

                    b.Property<string>("PostPointName")
                        .HasComment("Site Post Name")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("SiteCode", "SiteAreaCode", "PostPointCode");

                    b.ToTable("ServiceSitePostPoints", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.SystemGeneralDef", b =>
                {
                    b.Property<string>("DefineType")
                        .HasComment("Definition Type, can be anything, 'GENDERl, 'MARITAL'..... etc")
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("DefineKey")
                        .HasComment("Define Key for Definition")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)");

                    b.Property<bool?>("Active")
                        .HasComment("Is Active for Selection.  Dana: Default True")
                        .HasColumnType("bit");

                    b.Property<string>("DefineName")
                        .HasComment("Display Name")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<int?>("DisplayOrder")
                        .HasComment("For Sorting Use")
                        .HasColumnType("int");

                    b.HasKey("DefineType", "DefineKey");

                    b.ToTable("SystemGeneralDef", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.DepartmentPositionDef", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.DepartmentDef", "DeparmentCodeNavigation")
                        .WithMany("DepartmentPositionDefs")
                        .HasForeignKey("DeparmentCode")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeDeparmentPositionDef_EmployeeDeparmentDef")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("DeparmentCodeNavigation");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAccommodation", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeAccommodationDef", "AccommodationCodeNavigation")
                        .WithMany("EmployeeAccommodations")
                        .HasForeignKey("AccommodationCode")
                        .HasConstraintName("FK_EmployeeAccommodation_EmployeeAccommodationDef");

                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeAccommodations")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeHostelInfos_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("AccommodationCodeNavigation");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAllowance", b =>
                {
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

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAnnualLeaveHistory", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeAnnualLeaveHistories")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeAnnualLeaveHistory_EmployeeMaster");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAttendance", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeAttendances")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeAttendance_EmployeeMaster");

                    b.HasOne("SecuritySystem.Api.Domain.ScheduleClassDef", "SclassCodeNavigation")
                        .WithMany("EmployeeAttendances")
                        .HasForeignKey("SclassCode")
                        .HasConstraintName("FK_EmployeeAttendance_ScheduleClassDef");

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
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeDeductionItems_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade);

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
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeFamilyContacts")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeFamilyContacts_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade);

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
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeIMs_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeInsurance", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeInsurances")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeInsurances_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade);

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
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeLeave_EmployeeMaster");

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
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeLicenseCertifications_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeMaster", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.ScheduleRosterRule", "DefaultRosterCodeNavigation")
                        .WithMany("EmployeeMasters")
                        .HasForeignKey("DefaultRosterCode")
                        .HasConstraintName("FK_EmployeeMaster_ScheduleRosterRules");

                    b.HasOne("SecuritySystem.Api.Domain.EmployeeStatusDef", "Status")
                        .WithMany("EmployeeMasters")
                        .HasForeignKey("StatusId")
                        .HasConstraintName("FK_EmployeeMasater_EmployeeStatusDef");

                    b.Navigation("DefaultRosterCodeNavigation");

                    b.Navigation("Status");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeOtherDocument", b =>
                {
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
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeOverTimeDetails_EmployeeMaster");

                    b.HasOne("SecuritySystem.Api.Domain.EmployeeOverTimeApproval", "OtapplyCodeNavigation")
                        .WithMany("EmployeeOverTimeDetails")
                        .HasForeignKey("OtapplyCode")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeOverTimeDetails_EmployeeOverTimeApproval")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("EmployeeGu");

                    b.Navigation("OtapplyCodeNavigation");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeePerformanceReview", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeePerformanceReviews")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeePerformanceReviews_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeePositionChange", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeePositionChangeApproval", "ApprovalGu")
                        .WithMany("EmployeePositionChanges")
                        .HasForeignKey("ApprovalGuid")
                        .HasConstraintName("FK_EmployeePositionChanges_EmployeePositionChangeApprovals");

                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeePositionChanges")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeePositionChanges_EmployeeMaster");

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
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeProofOfIdentityDocs_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeRewardPenalty", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeRewardPenalties")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeRewardPunishments_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeRosterPlanning", b =>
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
                    b.HasOne("SecuritySystem.Api.Domain.EmployeePositionChangeApproval", "ApprovalGu")
                        .WithMany("EmployeeSalaryChanges")
                        .HasForeignKey("ApprovalGuid")
                        .HasConstraintName("FK_EmployeeSalaryChanges_EmployeePositionChangeApprovals");

                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeSalaryChanges")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeSalaryChanges_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("ApprovalGu");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeServiceSiteMapping", b =>
                {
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
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeSkills_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeTranning", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeTrannings")
                        .HasForeignKey("EmployeeGuid")
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeTrannings_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeWagesAllowanceDetail", b =>
                {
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
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeJobHistory_EmployeeMasater")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.InsuranceSchmemeMaster", b =>
                {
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

            modelBuilder.Entity("SecuritySystem.Api.Domain.ScheduleClassDef", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeStatusDef", "Status")
                        .WithMany("ScheduleClassDefs")
                        .HasForeignKey("StatusId");

                    b.Navigation("Status");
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
                    b.HasOne("SecuritySystem.Api.Domain.ScheduleClassDef", "SclassCodeNavigation")
                        .WithMany("ScheduleRosterSequences")
                        .HasForeignKey("SclassCode")
                        .IsRequired()
                        .HasConstraintName("FK_ScheduleRosterSequence_ScheduleClassDef")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("SclassCodeNavigation");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSiteArea", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSiteMaster", "SiteCodeNavigation")
                        .WithMany("ServiceSiteAreas")
                        .HasForeignKey("SiteCode")
                        .IsRequired()
                        .HasConstraintName("FK_ServiceSiteAreas_ServiceSiteMaster");

                    b.Navigation("SiteCodeNavigation");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.ServiceSiteClassDateEmployeeMapping", b =>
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
                    b.HasOne("SecuritySystem.Api.Domain.ServiceSiteArea", "Site")
                        .WithMany("ServiceSitePostPoints")
                        .HasForeignKey("SiteCode", "SiteAreaCode")
                        .IsRequired()
                        .HasConstraintName("FK_ServiceSitePostPoints_ServiceSiteAreas");

                    b.Navigation("Site");
                });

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

                    b.Navigation("ScheduleClassDefs");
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
                    b.Navigation("EmployeeMasters");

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
