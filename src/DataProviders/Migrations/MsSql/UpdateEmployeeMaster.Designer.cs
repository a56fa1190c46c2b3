using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using SecuritySystem.Api.DataProviders;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    public partial class UpdateEmployeeMaster : Migration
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
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Department Code");

                    b.Property<string>("DeparmentName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("ParentDepartmentCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Tree structure");

                    b.HasKey("DepartmentCode")
                        .HasName("PK_EmployeeDeparmentDef");

                    b.ToTable("DepartmentDef", (string)null);
                });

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

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("AccommodationCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Lookup in EmployeeAccommodationDef");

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

                    b.HasIndex("AccommodationCode");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeAccommodation", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeAccommodationDef", b =>
                {
                    b.Property<string>("AccommodationCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<int?>("AddressId")
                        .HasColumnType("int")
                        .HasComment("Use Address Service CRecType = ''");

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

                    b.Property<bool?>("IsReimbursement")
                        .HasColumnType("bit")
                        .HasComment("True - Amount is the Max, false - Amount is fixed for each period");

                    b.Property<DateTime?>("PayableDate")
                        .HasColumnType("datetime")
                        .HasComment("Payable Date for Once");

                    b.Property<string>("RecursiveType")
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
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Reason to Adjust Day");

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
                        .HasColumnType("float")
                        .HasComment("Penality or Award");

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
                        .HasColumnType("float")
                        .HasColumnName("OTCountableValue");

                    b.Property<double?>("OverTimeHour")
                        .HasColumnType("float");

                    b.Property<string>("PostPointCode")
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("");

                    b.Property<string>("Remarks")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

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
                        .HasColumnType("datetime")
                        .HasComment("Payable Date for Once");

                    b.Property<string>("CurrencyCode")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)")
                        .HasComment("");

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

                    b.ToTable("EmployeeDeductionItems", (string)null);
                });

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

                    b.Property<string>("DefaultItemType")
                        .HasMaxLength(1)
                        .IsUnicode(false)
                        .HasColumnType("varchar(1)")
                        .HasComment("A - Allowance, D - Deduction");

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

                    b.ToTable("EmployeeDefaultAllowanceDeductionDef", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeEducationHistory", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<string>("CountryCode")
                        .HasMaxLength(5)
                        .IsUnicode(false)
                        .HasColumnType("varchar(5)")
                        .HasComment("School Country");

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

                    b.Property<Guid?>("FileGuid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("FileUploadDate")
                        .HasColumnType("datetime");

                    b.Property<string>("Major")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Major Subject of Courses");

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

                    b.ToTable("EmployeeEducationHistory", (string)null);
                });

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
                        .HasMaxLength(10)
                        .HasColumnType("nchar(10)")
                        .HasComment("");

                    b.Property<Guid?>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("EmployeeGuid");

                    b.ToTable("EmployeeHolidayDayType", (string)null);
                });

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

                    b.ToTable("EmployeeIMs", (string)null);
                });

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

                    b.ToTable("EmployeeInsurances", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeLeave", b =>
                {
                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier")
                        .HasComment("(EmployeeGuid, LeaveDate, LeaveId) as prim key");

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
                        .HasColumnType("uniqueidentifier")
                        .HasComment("(EmployeeGuid, LeaveDate) as prim key");

                    b.Property<bool?>("IsAnnualLeave")
                        .HasColumnType("bit")
                        .HasComment("Is Annual Leave");

                    b.Property<DateTime?>("LeaveDate")
                        .HasColumnType("date");

                    b.Property<int?>("LeaveId")
                        .HasColumnType("int");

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

                    b.Property<Guid>("guid")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("EmployeeGuid")
                        .HasName("PK_EmployeeMasater");

                    b.HasIndex("StatusId");

                    b.ToTable("EmployeeMaster", (string)null);
                });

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

                    b.ToTable("EmployeeOtherDocuments", (string)null);
                });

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
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasColumnName("OTApplyCode");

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
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasComment("For Key (baseEntity)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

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

                    b.ToTable("EmployeeProofOfIdentityDocs", (string)null);
                });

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

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    b.Property<Guid?>("ApprovalGuid")
                        .HasColumnType("uniqueidentifier")
                        .HasComment("Relate to Promotion Approval Record");

                    b.Property<double?>("BaseSalary")
                        .HasColumnType("float")
                        .HasComment("Base Salary");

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

                    b.HasKey("EmployeeGuid", "SiteCode", "SiteAreaCode", "PostPointCode");

                    b.HasIndex("SiteCode", "SiteAreaCode", "PostPointCode");

                    b.ToTable("EmployeeServiceSiteMapping", (string)null);
                });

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

                    b.ToTable("EmployeeSkills", (string)null);
                });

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

                    b.ToTable("EmployeeTaxations");
                });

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

                    b.Property<DateTime?>("TrainingDate")
                        .HasColumnType("datetime");

                    b.Property<string>("TrainingType")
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
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("2022/11");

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

                    b.ToTable("EmployeeWagesMaster", (string)null);
                });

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

                    b.Property<string>("JobTitle")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Job Title / Position");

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

                    b.ToTable("EmployeeWorkExperiances", (string)null);
                });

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

                    b.Property<double?>("SalaryRate")
                        .HasColumnType("float")
                        .HasComment("SalaryRate - 1, 1.5x, 2.0x");

                    b.HasKey("HolidaySet", "HolidayDate")
                        .HasName("PK_HolidayDef_1");

                    b.ToTable("HolidayDef", (string)null);
                });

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
                        .HasMaxLength(20)
                        .IsUnicode(false)
                        .HasColumnType("varchar(20)")
                        .HasComment("General Definition, 'INSURANCETYPE'");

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

                    b.Property<int?>("FileId")
                        .HasColumnType("int");

                    b.Property<string>("FromAccount")
                        .HasMaxLength(100)
                        .IsUnicode(false)
                        .HasColumnType("varchar(100)");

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

                    b.ToTable("Payroll", (string)null);
                });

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

                    b.Property<short>("Status")
                        .HasColumnType("smallint");

                    b.Property<short?>("TimeSession")
                        .HasColumnType("smallint")
                        .HasComment("1 or 2 or 3");

                    b.HasKey("SclassCode");

                    b.ToTable("ScheduleClassDef", (string)null);
                });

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

                    b.ToTable("ScheduleRosterRules", (string)null);
                });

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

                    b.HasKey("SSequenceCode", "SclassCode", "Day")
                        .HasName("PK_RosterSequences");

                    b.HasIndex("SclassCode");

                    b.ToTable("ScheduleRosterSequence", (string)null);
                });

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

                    b.ToTable("ServiceSiteAreas", (string)null);
                });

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

                    b.Property<DateTime>("Date")
                        .HasColumnType("date")
                        .HasComment("");

                    b.Property<Guid>("EmployeeGuid")
                        .HasColumnType("uniqueidentifier")
                        .HasComment("");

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
                        .HasMaxLength(10)
                        .IsUnicode(false)
                        .HasColumnType("varchar(10)")
                        .HasComment("Site Code");

                    b.Property<bool?>("Active")
                        .HasColumnType("bit")
                        .HasComment("Dana: Default True");

                    b.Property<int?>("AddressId")
                        .HasColumnType("int")
                        .HasComment("Address ID");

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

                    b.ToTable("ServiceSiteMaster", (string)null);
                });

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

                    b.Property<int?>("PosX")
                        .HasColumnType("int");

                    b.Property<int?>("PosY")
                        .HasColumnType("int");

                    b.Property<string>("PostPointName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)")
                        .HasComment("Site Post Name");

                    b.HasKey("SiteCode", "SiteAreaCode", "PostPointCode");

                    b.ToTable("ServiceSitePostPoints", (string)null);
                });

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
                        .HasComment("Is Active for Selection.  Dana: Default True");

                    b.Property<string>("DefineName")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasComment("Display Name");

                    b.Property<int?>("DisplayOrder")
                        .HasColumnType("int")
                        .HasComment("For Sorting Use");

                    b.HasKey("DefineType", "DefineKey");

                    b.ToTable("SystemGeneralDef", (string)null);
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.DepartmentPositionDef", b =>
                {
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
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeAccommodationDef", "AccommodationCodeNavigation")
                        .WithMany("EmployeeAccommodations")
                        .HasForeignKey("AccommodationCode")
                        .HasConstraintName("FK_EmployeeAccommodation_EmployeeAccommodationDef");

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
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeLicenseCertifications_EmployeeMasater");

                    b.Navigation("EmployeeGu");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeMaster", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeStatusDef", "Status")
                        .WithMany("EmployeeMasters")
                        .HasForeignKey("StatusId")
                        .HasConstraintName("FK_EmployeeMasater_EmployeeStatusDef");

                    b.Navigation("Status");
                });

            modelBuilder.Entity("SecuritySystem.Api.Domain.EmployeeOtherDocument", b =>
                {
                    b.HasOne("SecuritySystem.Api.Domain.EmployeeMaster", "EmployeeGu")
                        .WithMany("EmployeeOtherDocuments")
                        .HasForeignKey("EmployeeGuid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("FK_EmployeeOtherDocuments_EmployeeMasater");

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
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeSalaryChanges_EmployeeMasater");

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
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_EmployeeJobHistory_EmployeeMasater");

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
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_ScheduleRosterSequence_ScheduleClassDef");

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
