/*
 * Maps the Entity Framework Core model of MsSqlApiDbContext onto SQL Server tables for employee
 * records, payroll, leave, overtime, rostering and service sites. The single OnModelCreating
 * override goes through the model entity by entity. For each it sets primary keys (many of them
 * composite), varchar rather than nvarchar columns, column comments, key-generation rules and
 * named foreign-key relationships with their delete behaviour. EmployeeMaster, keyed by
 * EmployeeGuid, is the principal for most employee tables. ServiceSiteMaster, ServiceSiteArea and
 * ServiceSitePostPoint form a three-level composite-key chain that the attendance, roster and
 * mapping tables point into. The key names, constraint names, comments and collation given here
 * are what migrations write into the schema.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.SqlServer.Storage.Internal;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.AspNetCore.Hosting;
using SecuritySystem.Api.Domain;
using BlueSky.Data;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using Microsoft.Extensions.Configuration;
using Microsoft.EntityFrameworkCore.Metadata;

namespace SecuritySystem.Api.DataProviders
{
	public partial class MsSqlApiDbContext : ApiDataContext
	{
		/// <summary>
		/// EF Core calls this while building the model for the context type and caches the result.
		/// Each Entity&lt;T&gt; block adds to the same builder, so the blocks can come in any
		/// order, and a relationship can name an entity that is configured further down. Where a
		/// block sets no delete behaviour, EF's convention applies: Cascade for a required foreign
		/// key and ClientSetNull for an optional one.
		/// </summary>
		protected override void OnModelCreating(ModelBuilder modelBuilder)
		{
			// Sets the database default collation used when the schema is generated. CI_AS
			// compares case-insensitively in SQL Server, so code keys such as "abc" and "ABC"
			// match in a database query. Ordinary string comparison in .NET code still treats them
			// as different values.
			modelBuilder.HasAnnotation("Relational:Collation", "SQL_Latin1_General_CP1_CI_AS");
			// The department table has a single string key. ParentDepartmentCode only stores the
			// parent's code, and no self-referencing relationship is declared in this method, so
			// code that walks the tree has to join by value.
			modelBuilder.Entity<DepartmentDef>(entity =>
			{
				// HasName fixes the primary-key constraint name that migrations emit instead of
				// EF's default PK_<table>.
				entity.HasKey(e => e.DepartmentCode)
					.HasName("PK_EmployeeDeparmentDef");

				// On SQL Server IsUnicode(false) makes the column varchar instead of nvarchar, and
				// parameters are sent as varchar too. Characters outside the collation's code page
				// do not survive a round trip. The same call is used on code and phone columns
				// throughout this method.
				entity.Property(e => e.DepartmentCode)
					.IsUnicode(false)
					.HasComment("Department Code");

				entity.Property(e => e.ParentDepartmentCode)
					.IsUnicode(false)
					.HasComment("Tree structure");
			});

			// The composite key makes a position code unique only within its department. For
			// example, position "P1" can be defined under department "D1" and again under "D2" as
			// two separate rows.
			modelBuilder.Entity<DepartmentPositionDef>(entity =>
			{
				entity.HasKey(e => new { e.DeparmentCode, e.PositionCode })
					.HasName("PK_EmployeeDeparmentPositionDef");

				entity.Property(e => e.DeparmentCode)
					.IsUnicode(false)
					.HasComment("Deparment Code");

				entity.Property(e => e.PositionCode)
					.IsUnicode(false)
					.HasComment("Position Code");

				entity.Property(e => e.PositionName)
					.HasComment("Position Name");

				// The first part of the composite key doubles as the foreign key to DepartmentDef,
				// so a position row cannot move to another department without changing its key. No
				// delete behaviour is given, so the convention applies.
				entity.HasOne(d => d.DeparmentCodeNavigation)
					.WithMany(p => p.DepartmentPositionDefs)
					.HasForeignKey(d => d.DeparmentCode)
					.HasConstraintName("FK_EmployeeDeparmentPositionDef_EmployeeDeparmentDef");
			});

			// An accommodation row links one employee to one accommodation definition through two
			// independent relationships, configured below.
			modelBuilder.Entity<EmployeeAccommodation>(entity =>
			{
				// No HasKey call appears here, so this Id property becomes the key by EF's naming
				// convention. The same holds for the other entities whose Id only receives a
				// comment.
				entity.Property(e => e.Id).HasComment("For Key (baseEntity)");

				entity.Property(e => e.AccommodationCode)
					.IsUnicode(false)
					.HasComment("Lookup in EmployeeAccommodationDef");

				entity.Property(e => e.BedNo).IsUnicode(false);

				entity.Property(e => e.Floor).IsUnicode(false);

				entity.Property(e => e.MealCost).HasComment("");

				entity.Property(e => e.OtherCost).HasComment("Other Fixed Fee");

				entity.Property(e => e.RoomNo).IsUnicode(false);

				// AccommodationCode is the foreign key to EmployeeAccommodationDef. Its collection
				// EmployeeAccommodations lists every employee row that uses a given accommodation.
				entity.HasOne(d => d.AccommodationCodeNavigation)
					.WithMany(p => p.EmployeeAccommodations)
					.HasForeignKey(d => d.AccommodationCode)
					.HasConstraintName("FK_EmployeeAccommodation_EmployeeAccommodationDef");

				// EmployeeGu is the navigation to EmployeeMaster through EmployeeGuid. Most
				// employee-owned entities below repeat this shape, and each names its constraint
				// explicitly so migrations keep the existing constraint names.
				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeAccommodations)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeHostelInfos_EmployeeMasater");
			});

			modelBuilder.Entity<EmployeeAccommodationDef>(entity =>
			{
				entity.Property(e => e.AccommodationCode)
					.IsUnicode(false)
					.HasComment("");

				entity.Property(e => e.AddressId).HasComment("Use Address Service CRecType = ''");
			});

			// ValueGeneratedNever means the database does not assign AllowanceId. The application
			// must set a distinct value before SaveChanges, because two new rows with the same id
			// clash on the key.
			modelBuilder.Entity<EmployeeAllowance>(entity =>
			{
				entity.Property(e => e.AllowanceId)
					.ValueGeneratedNever()
					.HasComment("For Key (baseEntity)");

				entity.Property(e => e.AllowanceItemCode)
					.IsUnicode(false)
					.HasComment("Allowance Code, Lookup in EmployeeAllowanceDef");

				entity.Property(e => e.AllowanceItemName)
					.HasComment("Allowance Name and Detail");

				entity.Property(e => e.Amount).HasComment("Allowance in Money Amount");

				entity.Property(e => e.CurrencyCode).HasComment("");

				entity.Property(e => e.IsReimbursement).HasComment("True - Amount is the Max, false - Amount is fixed for each period");

				entity.Property(e => e.PayableDate).HasComment("Payable Date for Once");

				// The allowed codes are documented only as a column comment. No check constraint
				// is configured, so the model itself does not reject other letters.
				entity.Property(e => e.RecursiveType)
					.IsUnicode(false)
					.HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once");

				// The link to the shared allowance/deduction item table matches on the code alone.
				// The item's A/D type is not part of the relationship.
				entity.HasOne(d => d.AllowanceItemCodeNavigation)
					.WithMany(p => p.EmployeeAllowances)
					.HasForeignKey(d => d.AllowanceItemCode)
					.HasConstraintName("FK_EmployeeAllowances_EmployeeAllowancesDeductionItemDef");

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeAllowances)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeAllowances_EmployeeMaster");
			});

			// This definition table is the principal for allowances, deduction items, default
			// allowance/deduction sets and the wage allowance and deduction detail rows. Deleting
			// an item therefore touches several tables, and the wage detail links to it cascade.
			modelBuilder.Entity<EmployeeAllowancesDeductionItemDef>(entity =>
			{
				entity.Property(e => e.AditemCode)
					.IsUnicode(false)
					.HasComment("Allowance / Deduction Item Code");

				entity.Property(e => e.AditemType)
					.IsUnicode(false)
					.HasComment("A - Allowance, D - Deduction");

				entity.Property(e => e.RecursiveType)
					.IsUnicode(false)
					.HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once");
			});

			// The key (EmployeeGuid, LeaveDate) allows one history row per employee per leave
			// start date. Saving a second row with the same employee and start date violates the
			// primary key.
			modelBuilder.Entity<EmployeeAnnualLeaveHistory>(entity =>
			{
				entity.HasKey(e => new { e.EmployeeGuid, e.LeaveDate })
					.HasName("PK_NEW_EmployeeAnnualLeaveBal");

				entity.Property(e => e.LeaveDate).HasComment("Leave Start Date");

				entity.Property(e => e.AdjustDay).HasComment("Additional Leave Day");

				entity.Property(e => e.DayBalance).HasComment("");

				entity.Property(e => e.NoOfDay).HasComment("No. of Day");

				entity.Property(e => e.Remark).HasComment("Reason to Adjust Day");

				// With ClientSetNull, EF tries to null EmployeeGuid on tracked history rows when
				// the employee is deleted. The column is part of the primary key and cannot be
				// null, and the database side has no cascading action, so an employee with history
				// rows is not simply deleted.
				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeAnnualLeaveHistories)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeAnnualLeaveHistory_EmployeeMaster")
					.OnDelete(DeleteBehavior.ClientSetNull);
			});

			// The key (EmployeeGuid, AttendedDate) allows one attendance row per employee per
			// AttendedDate value.
			modelBuilder.Entity<EmployeeAttendance>(entity =>
			{
				entity.HasKey(e => new { e.EmployeeGuid, e.AttendedDate });

				entity.Property(e => e.Adjustment).HasComment("Penality or Award");

				entity.Property(e => e.CountableUnit).IsUnicode(false);

				entity.Property(e => e.PostPointCode)
					.IsUnicode(false)
					.HasComment("");

				entity.Property(e => e.SclassCode)
					.IsUnicode(false)
					.HasComment("");

				entity.Property(e => e.SiteAreaCode)
					.IsUnicode(false)
					.HasComment("");

				entity.Property(e => e.SiteCode)
					.IsUnicode(false)
					.HasComment("");

				entity.Property(e => e.Source)
					.IsUnicode(false)
					.HasComment("");

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeAttendances)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeAttendance_EmployeeMaster")
					.OnDelete(DeleteBehavior.ClientSetNull);

				// SclassCode links the attendance to the schedule class that was worked.
				entity.HasOne(d => d.SclassCodeNavigation)
					.WithMany(p => p.EmployeeAttendances)
					.HasForeignKey(d => d.SclassCode)
					.HasConstraintName("FK_EmployeeAttendance_ScheduleClassDef");

				// The three properties must line up in order with ServiceSitePostPoint's key
				// (SiteCode, SiteAreaCode, PostPointCode). For example, a row with values ("S1",
				// "NA", "NA") resolves to the post point keyed ("S1", "NA", "NA"), and a mismatch
				// in any one part finds no principal.
				entity.HasOne(d => d.ServiceSitePostPoint)
					.WithMany(p => p.EmployeeAttendances)
					.HasForeignKey(d => new { d.SiteCode, d.SiteAreaCode, d.PostPointCode })
					.HasConstraintName("FK_EmployeeAttendance_ServiceSitePostPoints");
			});

			// A recurring or one-off deduction assigned to an employee. Its shape mirrors
			// EmployeeAllowance, but its key is left to convention.
			modelBuilder.Entity<EmployeeDeductionItem>(entity =>
			{
				entity.Property(e => e.ChargableDate).HasComment("Payable Date for Once");

				entity.Property(e => e.CurrencyCode).HasComment("");

				entity.Property(e => e.DedictionItemCode)
					.IsUnicode(false)
					.HasComment("Lookup in EmployeeDedicationItemDef");

				entity.Property(e => e.RecursiveType)
					.IsUnicode(false)
					.HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once");

				// DedictionItemCode points at the same item-definition table that allowances use.
				entity.HasOne(d => d.DedictionItemCodeNavigation)
					.WithMany(p => p.EmployeeDeductionItems)
					.HasForeignKey(d => d.DedictionItemCode)
					.HasConstraintName("FK_EmployeeDeductionItems_EmployeeAllowancesDeductionItemDef");

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeDeductionItems)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeDeductionItems_EmployeeMasater");
			});

			// These are template rows grouped by DefaultSetCode. The set code is a plain column
			// with no relationship declared here, so a set exists only as rows that share a value.
			modelBuilder.Entity<EmployeeDefaultAllowanceDeductionDef>(entity =>
			{
				entity.Property(e => e.Id).HasComment("For Index, baseEntity");

				entity.Property(e => e.DefaultAmount).HasComment("Allowance/Deduction in Money Amount");

				entity.Property(e => e.DefaultItemCode)
					.IsUnicode(false)
					.HasComment("Allowance/Deduction Code, Lookup in EmployeeAllowanceDef");

				entity.Property(e => e.DefaultItemType)
					.IsUnicode(false)
					.HasComment("A - Allowance, D - Deduction");

				entity.Property(e => e.DefaultSetCode)
					.IsUnicode(false)
					.HasComment("DefaultSetCode");

				entity.Property(e => e.IsReimbursement).HasComment("True - Amount is the Max, false - Amount is fixed for each period");

				entity.Property(e => e.RecursiveType)
					.IsUnicode(false)
					.HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once");

				// DefaultItemCode is the only foreign key on the template. The row's own
				// DefaultItemType is not compared with the item's type.
				entity.HasOne(d => d.DefaultItemCodeNavigation)
					.WithMany(p => p.EmployeeDefaultAllowanceDeductionDefs)
					.HasForeignKey(d => d.DefaultItemCode)
					.HasConstraintName("FK_EmployeeDefaultAllowanceDeductionDef_EmployeeAllowancesDeductionItemDef");
			});

			// Education history rows belong to one employee. The date range is stored as two plain
			// columns, and no ordering between them is enforced here.
			modelBuilder.Entity<EmployeeEducationHistory>(entity =>
			{
				entity.Property(e => e.Id).HasComment("For Key (baseEntity)");

				entity.Property(e => e.CountryCode)
					.IsUnicode(false)
					.HasComment("School Country");

				entity.Property(e => e.DateRangeEnd).HasComment("Date End");

				entity.Property(e => e.DateRangeStart).HasComment("Date From");

				entity.Property(e => e.EducationLevelCode)
					.IsUnicode(false)
					.HasComment("Lookup to GeneralDef, DefineType = 'EDULEVEL'");

				entity.Property(e => e.FieldofStudy).HasComment("Major Subject of Courses");

				entity.Property(e => e.SchoolName).HasComment("School name");

				// ClientSetNull here means the database takes no action when an employee is
				// deleted. Existing education rows must be handled first, or the delete is
				// rejected by the foreign key.
				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeEducationHistories)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeEducationHistory_EmployeeMaster")
					.OnDelete(DeleteBehavior.ClientSetNull);
			});

			// Family contacts belong to one employee. DisplayOrder is only a sort value, and
			// nothing here makes it unique per employee.
			modelBuilder.Entity<EmployeeFamilyContact>(entity =>
			{
				entity.Property(e => e.Id).HasComment("For Key, (baseEntity)");

				entity.Property(e => e.ContactName).HasComment("Contact Person Name");

				entity.Property(e => e.DisplayOrder).HasComment("Prority / Sorting");

				entity.Property(e => e.Email).HasComment("Email");

				entity.Property(e => e.Mobile)
					.IsUnicode(false)
					.HasComment("Mobile Phone");

				entity.Property(e => e.Relationship).HasComment("Relation with Employee");

				entity.Property(e => e.Tel)
					.IsUnicode(false)
					.HasComment("Home Phone");

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeFamilyContacts)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeFamilyContacts_EmployeeMasater");
			});

			// IsFixedLength(true) maps ApplicableHoliday to a fixed-length char column. Shorter
			// values are padded with spaces in storage and come back padded when read.
			modelBuilder.Entity<EmployeeHolidayDayType>(entity =>
			{
				entity.Property(e => e.ApplicableHoliday)
					.IsFixedLength(true)
					.HasComment("");

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeHolidayDayTypes)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeHolidayDayType_EmployeeMaster");
			});

			// The application supplies Id because ValueGeneratedNever is set; the database
			// generates nothing for it.
			modelBuilder.Entity<EmployeeIm>(entity =>
			{
				entity.Property(e => e.Id)
					.ValueGeneratedNever()
					.HasComment("For Key (baseEntity)");

				entity.Property(e => e.AccountId).HasComment("ID for IM");

				entity.Property(e => e.Imsystem).HasComment("Instant Messenging System");

				entity.Property(e => e.MappedEmail).HasComment("Mapped Email");

				entity.Property(e => e.MappedMobile)
					.IsUnicode(false)
					.HasComment("Mapped Phone Number");

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeIms)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeIMs_EmployeeMasater");
			});

			// Insurance rows link to the employee and to InsuranceProviderMaster.
			// InsuranceSchemeNo has no relationship declared here, even though
			// InsuranceSchmemeMaster is keyed by provider and scheme together.
			modelBuilder.Entity<EmployeeInsurance>(entity =>
			{
				entity.Property(e => e.Id).HasComment("For Key (baseEntity)");

				entity.Property(e => e.InsuranceProviderCode)
					.IsUnicode(false)
					.HasComment("Lookup from InsuranceProviderMaster");

				entity.Property(e => e.InsuranceSchemeNo)
					.IsUnicode(false)
					.HasComment("Lookup from InsuranceSchemeMaster with InsuranceType = 'MPF'");

				entity.Property(e => e.InsuranceType)
					.IsUnicode(false)
					.HasComment("General Definition, 'INSURANCETYPE'");

				entity.Property(e => e.MemberNo).IsUnicode(false);

				entity.Property(e => e.RecursiveType)
					.IsUnicode(false)
					.HasComment("M - Monthly, Q - Quarterly, Y - Yearly, O - Once");

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeInsurances)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeInsurances_EmployeeMasater");

				entity.HasOne(d => d.InsuranceProviderCodeNavigation)
					.WithMany(p => p.EmployeeInsurances)
					.HasForeignKey(d => d.InsuranceProviderCode)
					.HasConstraintName("FK_EmployeeInsurances_InsuranceProviderMaster");
			});

			// The three-part key includes LeaveId, which ValueGeneratedOnAdd leaves to the
			// database. EF holds a temporary value for new rows until SaveChanges reads back the
			// generated one, so LeaveId is not final before saving.
			modelBuilder.Entity<EmployeeLeave>(entity =>
			{
				entity.HasKey(e => new { e.EmployeeGuid, e.LeaveDate, e.LeaveId });

				entity.Property(e => e.EmployeeGuid).HasComment("(EmployeeGuid, LeaveDate, LeaveId) as prim key");

				entity.Property(e => e.LeaveId).ValueGeneratedOnAdd();

				entity.Property(e => e.LeaveTypeCode).IsUnicode(false);

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeLeaves)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeLeave_EmployeeMaster")
					.OnDelete(DeleteBehavior.ClientSetNull);

				// LeaveApprovalGuid groups leave rows under one EmployeeLeaveApproval, so one
				// application can cover several leave dates.
				entity.HasOne(d => d.LeaveApprovalGu)
					.WithMany(p => p.EmployeeLeaves)
					.HasForeignKey(d => d.LeaveApprovalGuid)
					.HasConstraintName("FK_EmployeeLeave_EmployeeLeaveApproval");

				// LeaveTypeCode links each leave row to LeaveTypeDef, which holds the half-day
				// flag and salary rate for that type.
				entity.HasOne(d => d.LeaveTypeCodeNavigation)
					.WithMany(p => p.EmployeeLeaves)
					.HasForeignKey(d => d.LeaveTypeCode)
					.HasConstraintName("FK_NEW_Leave_NEW_LeaveTypeDef");
			});

			// The guid property is never generated by the database, so each approval needs its
			// identifier assigned in code before insert. Status uses the signed integer codes
			// given in its column comment.
			modelBuilder.Entity<EmployeeLeaveApproval>(entity =>
			{
				entity.Property(e => e.guid).ValueGeneratedNever();

				entity.Property(e => e.EmployeeGuid).HasComment("(EmployeeGuid, LeaveDate) as prim key");

				entity.Property(e => e.IsAnnualLeave).HasComment("Is Annual Leave");

				entity.Property(e => e.Status).HasComment("-2, Cancelled, -1 - Rejected, 0 - Pending for Approval, 1 - Approved");

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeLeaveApprovals)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeLeaveApproval_EmployeeMaster");
			});

			// License and certification rows belong to one employee. CertType refers to the
			// general-definition table by value only.
			modelBuilder.Entity<EmployeeLicenseCertification>(entity =>
			{
				entity.Property(e => e.Id).HasComment("For Key (baseEntity)");

				entity.Property(e => e.CertName).HasComment("Certification Name");

				entity.Property(e => e.CertType)
					.IsUnicode(false)
					.HasComment("General Definition, DefineType = 'CERTTYPE'");

				entity.Property(e => e.IssueOrganization).HasComment("Issue Organization");

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeLicenseCertifications)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeLicenseCertifications_EmployeeMasater");
			});

			// EmployeeMaster is the principal for almost every employee table in this model. Its
			// key EmployeeGuid is also the foreign key name used by all of those tables.
			modelBuilder.Entity<EmployeeMaster>(entity =>
			{
				entity.HasKey(e => e.EmployeeGuid)
					.HasName("PK_EmployeeMasater");

				// ValueGeneratedNever means EF will not create the GUID. Code must assign a new
				// one before adding the employee, and dependents use that same value as their
				// foreign key.
				entity.Property(e => e.EmployeeGuid)
					.ValueGeneratedNever()
					.HasComment("Use baseGuidEntity definition in domain class");

				entity.Property(e => e.AnnualLeaveDay).HasComment("No. of Days of Annual Leave");

				entity.Property(e => e.ApproveMan).IsUnicode(false);

				entity.Property(e => e.BankAccNo).HasComment("Bank Account Name");

				entity.Property(e => e.BankBranchName).HasComment("Bank Branch Name");

				entity.Property(e => e.BankCode)
					.IsUnicode(false)
					.HasComment("Lookup SystemGeneralDef with DefineType = 'BANK'");

				entity.Property(e => e.BankHolderName).HasComment("Bank Holder Name");

				entity.Property(e => e.BankName).HasComment("Bank Name");

				entity.Property(e => e.ChiGivenName).HasComment("Chinese Given Name");

				entity.Property(e => e.ChiSurname).HasComment("Chinese Surname");

				entity.Property(e => e.CreateTimeUtc).HasComment("Create Time");

				// The current department and position codes are stored by value. No relationship
				// to DepartmentDef or DepartmentPositionDef is declared for them here, so the
				// database does not check them.
				entity.Property(e => e.CurrenetDepartmentCode)
					.IsUnicode(false)
					.HasComment("Lookup in DepartmentDef, Current Department Code");

				entity.Property(e => e.CurrentBaseSalary).HasComment("Current Base Salary");

				entity.Property(e => e.CurrentPositionCode)
					.IsUnicode(false)
					.HasComment("Lookup in DepartmentPositionDef, Current Position Code");

				entity.Property(e => e.DateOfEntry).HasComment("Entry Date");

				entity.Property(e => e.DateOfProbationEnd).HasComment("Date of Probation End (Can be extend)");

				entity.Property(e => e.DateOfResign).HasComment("Leave Date");

				entity.Property(e => e.DefaultRosterCode).IsUnicode(false);

				entity.Property(e => e.EmployeeCode)
					.IsUnicode(false)
					.HasComment("Always name as 'Code' if the type varchar/navarchar,   name as 'Id' if the type is 'int'");

				entity.Property(e => e.FirstName).HasComment("First Name  (English or Foreign Name in ID Card)");

				entity.Property(e => e.Gender)
					.IsUnicode(false)
					.HasComment("Lookup SystemGeneralDef with DefineType = 'GENDER'");

				entity.Property(e => e.HolidaySet)
					.IsUnicode(false)
					.HasComment("Lookup SystemGeneralDef with DefineType = 'HOLIDAYSET'");

				entity.Property(e => e.HomeAddressId).HasComment("Use framework Address Service with CRecCode = 'HR'");

				entity.Property(e => e.HomePhone)
					.IsUnicode(false)
					.HasComment("Home Phone");

				entity.Property(e => e.IddocExpiryDate).HasComment("Expiry Date for the ID Card");

				entity.Property(e => e.IddocIssuePlace).HasComment("Issue Place of the ID Card, Allow Custom Input (No needed to lookup)");

				entity.Property(e => e.IddocNo).HasComment("Any ID Card No   (HKID, USID, Passport, Working VISA)");

				entity.Property(e => e.IddocType)
					.IsUnicode(false)
					.HasComment("Lookup SystemGeneralDef with DefineType = 'IDDOCTYPE'");

				entity.Property(e => e.LastName).HasComment("Last Name  (English or Foreign Name in ID Card)");

				entity.Property(e => e.LeaveReason).HasComment("Leave Reason");

				entity.Property(e => e.MailAddressId).HasComment("Use framework Address Service with CRecCode = 'HR'");

				entity.Property(e => e.MaritalStatus)
					.IsUnicode(false)
					.HasComment("Lookup SystemGeneralDef with DefineType = 'MARITAL'");

				entity.Property(e => e.MobilePhone)
					.IsUnicode(false)
					.HasComment("Mobile Phone");

				entity.Property(e => e.MonthlyOffDay).HasComment("No. of Days of Monthly Off day to schedule");

				entity.Property(e => e.MpfaccountCreationDate).HasComment("MPF Account Creation Date");

				// The MPF provider and scheme columns are lookups by value, like the other Lookup
				// columns on this entity. None of them gets a relationship in this block.
				entity.Property(e => e.MpfproviderCode)
					.IsUnicode(false)
					.HasComment("Lookup from InsuranceProviderMaster");

				entity.Property(e => e.MpfschemeNo)
					.IsUnicode(false)
					.HasComment("Lookup from InsuranceSchemeList with InsuranceType = 'MPF'");

				entity.Property(e => e.NameTitle)
					.IsUnicode(false)
					.HasComment("Lookup System General with DefineType = 'NAMETITLE'");

				entity.Property(e => e.Nationality).HasComment("Allow Custom Input (No needed to lookup)");

				entity.Property(e => e.OtcompensationCode)
					.IsUnicode(false)
					.HasComment("Lookup OverTimeCompensationDef");

				entity.Property(e => e.OtherName).HasComment("Other Name  (English or Foreign Name in ID Card)");

				entity.Property(e => e.PaymentMethod)
					.IsUnicode(false)
					.HasComment("Payment Method");

				entity.Property(e => e.PersonalEmail).HasComment("Email should use nvarchar for most case");

				entity.Property(e => e.PictureId).HasComment("Photo Picture");

				entity.Property(e => e.PlaceOfBirth).HasComment("Allow Custom Input (No needed to lookup)");

				entity.Property(e => e.SalaryFormula)
					.IsUnicode(false)
					.HasComment("Formula for Calculation");

				entity.Property(e => e.SalaryType)
					.IsUnicode(false)
					.HasComment("Lookup SystemGeneralDef with DefineType = 'SALARYTYPE'");

				// StatusId is the only column on EmployeeMaster that gets a foreign key in this
				// block; it is configured at the end.
				entity.Property(e => e.StatusId).HasComment("Lookup to EmployeeStatusDef   (** Table Named as Def means definition)");

				entity.Property(e => e.TaxationCode)
					.IsUnicode(false)
					.HasComment("Taxation Code");

				entity.Property(e => e.TaxationCountryCode)
					.IsUnicode(false)
					.HasComment("Country lookup SystemGeneralDef  with DefineType = 'COUNTRY'");

				entity.Property(e => e.UpdateMan).IsUnicode(false);

				entity.Property(e => e.UpdateTimeUtc).HasComment("Update Time");

				entity.Property(e => e.UpdateZone).IsUnicode(false);

				entity.Property(e => e.WorkingEmail).HasComment("Working Email (Company email)");

				// Status connects each employee to EmployeeStatusDef through StatusId, and that
				// definition's key is also assigned by the application.
				entity.HasOne(d => d.Status)
					.WithMany(p => p.EmployeeMasters)
					.HasForeignKey(d => d.StatusId)
					.HasConstraintName("FK_EmployeeMasater_EmployeeStatusDef");
			});

			// The Id is assigned by the application. This is one of the few employee relationships
			// with an explicit Cascade.
			modelBuilder.Entity<EmployeeOtherDocument>(entity =>
			{
				entity.Property(e => e.Id)
					.ValueGeneratedNever()
					.HasComment("For Key (baseEntity)");

				// Cascade means deleting an employee also deletes its other-document rows, both
				// for tracked entities in EF and through the database constraint that migrations
				// create.
				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeOtherDocuments)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeOtherDocuments_EmployeeMasater")
					.OnDelete(DeleteBehavior.Cascade);
			});

			// Overtime applications are keyed by a string code rather than a generated number. The
			// detail rows below use the same code to join each employee to an application.
			modelBuilder.Entity<EmployeeOverTimeApproval>(entity =>
			{
				entity.HasKey(e => e.OtapplyCode)
					.HasName("PK_NEW_EmployeeOTApproval_1");

				entity.Property(e => e.OtapplyCode).IsUnicode(false);

				entity.Property(e => e.Status).HasComment("-2, Cancelled, -1 - Rejected, 0 - Pending for Approval, 1 - Approved");

				entity.Property(e => e.UpdateMan).IsUnicode(false);

				entity.Property(e => e.UpdateZone).IsUnicode(false);
			});

			// The key (OtapplyCode, EmployeeGuid) lets an employee appear once per overtime
			// application. The site, area and post-point codes are plain columns with no
			// relationship here.
			modelBuilder.Entity<EmployeeOverTimeDetail>(entity =>
			{
				entity.HasKey(e => new { e.OtapplyCode, e.EmployeeGuid });

				entity.Property(e => e.OtapplyCode).IsUnicode(false);

				entity.Property(e => e.PostPointCode).IsUnicode(false);

				entity.Property(e => e.SiteAreaCode).IsUnicode(false);

				entity.Property(e => e.SiteCode).IsUnicode(false);

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeOverTimeDetails)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeOverTimeDetails_EmployeeMaster")
					.OnDelete(DeleteBehavior.ClientSetNull);

				// OtapplyCode is both part of the key and the foreign key to
				// EmployeeOverTimeApproval. Without an approval row with that code, a detail row
				// cannot be saved.
				entity.HasOne(d => d.OtapplyCodeNavigation)
					.WithMany(p => p.EmployeeOverTimeDetails)
					.HasForeignKey(d => d.OtapplyCode)
					.HasConstraintName("FK_EmployeeOverTimeDetails_EmployeeOverTimeApproval");
			});

			// Only the employee relationship is configured for performance reviews. Keys and
			// columns come from conventions or the entity class.
			modelBuilder.Entity<EmployeePerformanceReview>(entity =>
			{
				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeePerformanceReviews)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeePerformanceReviews_EmployeeMasater");
			});

			// A position change can point at an approval record, an employee and a
			// department/position definition at the same time.
			modelBuilder.Entity<EmployeePositionChange>(entity =>
			{
				entity.Property(e => e.Id).HasComment("For Key (baseEntity)");

				entity.Property(e => e.ApprovalGuid).HasComment("Relate to Promotion Approval Record");

				entity.Property(e => e.DepartmentCode).IsUnicode(false);

				entity.Property(e => e.FileGuid).HasComment("Related Document (If applicable)");

				entity.Property(e => e.PositionChangeType)
					.IsUnicode(false)
					.HasComment("General Definition, DefineType = 'POSCHGTYPE'");

				entity.Property(e => e.PositionCode).IsUnicode(false);

				entity.HasOne(d => d.ApprovalGu)
					.WithMany(p => p.EmployeePositionChanges)
					.HasForeignKey(d => d.ApprovalGuid)
					.HasConstraintName("FK_EmployeePositionChanges_EmployeePositionChangeApprovals");

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeePositionChanges)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeePositionChanges_EmployeeMaster")
					.OnDelete(DeleteBehavior.ClientSetNull);

				// The pair (DepartmentCode, PositionCode) must match DepartmentPositionDef's key
				// in that order. For example, ("D1", "P1") resolves only to position P1 under
				// department D1.
				entity.HasOne(d => d.DepartmentPositionDef)
					.WithMany(p => p.EmployeePositionChanges)
					.HasForeignKey(d => new { d.DepartmentCode, d.PositionCode })
					.HasConstraintName("FK_EmployeePositionChanges_DepartmentPositionDef");
			});

			// ApprovalGuid is both the key and application-assigned. Position changes and salary
			// changes both reference it, so one approval can drive several change rows.
			modelBuilder.Entity<EmployeePositionChangeApproval>(entity =>
			{
				entity.HasKey(e => e.ApprovalGuid)
					.HasName("PK_EmployeePromotionApprovals");

				entity.Property(e => e.ApprovalGuid).ValueGeneratedNever();

				entity.Property(e => e.ApplicationCode).IsUnicode(false);

				entity.Property(e => e.NewDepartmentCode).IsUnicode(false);

				entity.Property(e => e.NewPositionCode).IsUnicode(false);

				entity.Property(e => e.OriginDepartmentCode)
					.IsUnicode(false)
					.HasComment("Original Department Code");

				entity.Property(e => e.OriginPositionCode)
					.IsUnicode(false)
					.HasComment("Original Department Name");

				entity.Property(e => e.PromteType)
					.IsUnicode(false)
					.HasComment("General Definition, DefineType = 'EMP_PROMOTETYPE'");

				entity.Property(e => e.Status).HasComment("-2, Cancelled, -1 - Rejected, 0 - Pending for Approval, 1 - Approved");

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeePositionChangeApprovals)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeePromotionApprovals_EmployeeMasater");
			});

			// IsDefault marks the default ID image. Nothing here limits it to one row per
			// employee.
			modelBuilder.Entity<EmployeeProofOfIdentityDoc>(entity =>
			{
				entity.Property(e => e.Id).HasComment("For Key (baseEntity)");

				entity.Property(e => e.IddocFileName).HasComment("ID Document File Name");

				entity.Property(e => e.IddocNo).HasComment("ID Card No");

				entity.Property(e => e.IddocType)
					.IsUnicode(false)
					.HasComment("Lookup SystemGeneralDef with DefineType = 'IDDOCTYPE'");

				entity.Property(e => e.IsDefault).HasComment("Default ID Card Image");

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeProofOfIdentityDocs)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeProofOfIdentityDocs_EmployeeMasater");
			});

			// Rewards and penalties are stored as separate amount columns on one row, and RpType
			// classifies the row.
			modelBuilder.Entity<EmployeeRewardPenalty>(entity =>
			{
				entity.Property(e => e.Id).HasComment("For Key (baseEntity)");

				entity.Property(e => e.PenaltyAmount).HasComment("Penatly by Money");

				entity.Property(e => e.RewardAmount).HasComment("Reward by Money");

				entity.Property(e => e.RpType)
					.IsUnicode(false)
					.HasComment("General Definiation, DefineType = 'EM_RP'");

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeRewardPenalties)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeRewardPunishments_EmployeeMasater");
			});

			// The key (EmployeeGuid, RosterDate) allows one planned roster entry per employee per
			// date.
			modelBuilder.Entity<EmployeeRosterPlanning>(entity =>
			{
				entity.HasKey(e => new { e.EmployeeGuid, e.RosterDate });

				entity.Property(e => e.PostPointCode)
					.IsUnicode(false)
					.HasComment("");

				entity.Property(e => e.RosterCode).IsUnicode(false);

				entity.Property(e => e.SclassCode).IsUnicode(false);

				entity.Property(e => e.SiteAreaCode)
					.IsUnicode(false)
					.HasComment("");

				entity.Property(e => e.SiteCode).IsUnicode(false);

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeRosterPlannings)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeRosterPlanning_EmployeeMaster")
					.OnDelete(DeleteBehavior.ClientSetNull);

				entity.HasOne(d => d.RosterCodeNavigation)
					.WithMany(p => p.EmployeeRosterPlannings)
					.HasForeignKey(d => d.RosterCode)
					.HasConstraintName("FK_EmployeeRosterPlanning_ScheduleRosterRules");

				entity.HasOne(d => d.SclassCodeNavigation)
					.WithMany(p => p.EmployeeRosterPlannings)
					.HasForeignKey(d => d.SclassCode)
					.HasConstraintName("FK_EmployeeRosterPlanning_ScheduleClassDef");

				// The three site relationships below overlap: all use SiteCode, and two also use
				// SiteAreaCode. Changing SiteCode therefore repoints the site, the area and the
				// post point at once, and setting one navigation can rewrite columns the others
				// depend on.
				entity.HasOne(d => d.SiteCodeNavigation)
					.WithMany(p => p.EmployeeRosterPlannings)
					.HasForeignKey(d => d.SiteCode)
					.HasConstraintName("FK_EmployeeRosterPlanning_ServiceSiteMaster");

				// The area link uses (SiteCode, SiteAreaCode), which is ServiceSiteArea's key. The
				// post-point link adds PostPointCode to reach ServiceSitePostPoint.
				entity.HasOne(d => d.Site)
					.WithMany(p => p.EmployeeRosterPlannings)
					.HasForeignKey(d => new { d.SiteCode, d.SiteAreaCode })
					.HasConstraintName("FK_EmployeeRosterPlanning_ServiceSiteAreas");

				entity.HasOne(d => d.ServiceSitePostPoint)
					.WithMany(p => p.EmployeeRosterPlannings)
					.HasForeignKey(d => new { d.SiteCode, d.SiteAreaCode, d.PostPointCode })
					.HasConstraintName("FK_EmployeeRosterPlanning_ServiceSitePostPoints");
			});

			// A salary change can point at a position-change approval through ApprovalGuid. The
			// effective and valid-to dates are plain columns with no ordering enforced.
			modelBuilder.Entity<EmployeeSalaryChange>(entity =>
			{
				entity.Property(e => e.Id).HasComment("For Key (baseEntity)");

				entity.Property(e => e.ApprovalGuid).HasComment("Relate to Promotion Approval Record");

				entity.Property(e => e.BaseSalary).HasComment("Base Salary");

				entity.Property(e => e.CurrencyCode)
					.IsUnicode(false)
					.HasComment("Currency");

				entity.Property(e => e.EffectiveDate).HasComment("Effective Start Date");

				entity.Property(e => e.ValidToDate).HasComment("Valid To End Date");

				entity.HasOne(d => d.ApprovalGu)
					.WithMany(p => p.EmployeeSalaryChanges)
					.HasForeignKey(d => d.ApprovalGuid)
					.HasConstraintName("FK_EmployeeSalaryChanges_EmployeePositionChangeApprovals");

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeSalaryChanges)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeSalaryChanges_EmployeeMasater");
			});

			// The four-part key ties one employee to one post point. The same employee can appear
			// once for each distinct site, area and post-point combination.
			modelBuilder.Entity<EmployeeServiceSiteMapping>(entity =>
			{
				entity.HasKey(e => new { e.EmployeeGuid, e.SiteCode, e.SiteAreaCode, e.PostPointCode });

				entity.Property(e => e.SiteCode).IsUnicode(false);

				entity.Property(e => e.SiteAreaCode)
					.IsUnicode(false)
					.HasComment("");

				entity.Property(e => e.PostPointCode)
					.IsUnicode(false)
					.HasComment("");

				// Every relationship on this mapping uses ClientSetNull. All four foreign key
				// columns are also key parts and cannot be null, so mappings must be removed
				// before an employee, site, area or post point is deleted.
				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeServiceSiteMappings)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeServiceSiteMapping_EmployeeMaster")
					.OnDelete(DeleteBehavior.ClientSetNull);

				entity.HasOne(d => d.SiteCodeNavigation)
					.WithMany(p => p.EmployeeServiceSiteMappings)
					.HasForeignKey(d => d.SiteCode)
					.HasConstraintName("FK_EmployeeServiceSiteMapping_ServiceSiteMaster")
					.OnDelete(DeleteBehavior.ClientSetNull);

				entity.HasOne(d => d.Site)
					.WithMany(p => p.EmployeeServiceSiteMappings)
					.HasForeignKey(d => new { d.SiteCode, d.SiteAreaCode })
					.HasConstraintName("FK_EmployeeServiceSiteMapping_ServiceSiteAreas")
					.OnDelete(DeleteBehavior.ClientSetNull);

				entity.HasOne(d => d.ServiceSitePostPoint)
					.WithMany(p => p.EmployeeServiceSiteMappings)
					.HasForeignKey(d => new { d.SiteCode, d.SiteAreaCode, d.PostPointCode })
					.HasConstraintName("FK_EmployeeServiceSiteMapping_ServiceSitePostPoints")
					.OnDelete(DeleteBehavior.ClientSetNull);
			});

			// ValueGeneratedOnAdd lets the database assign Id on insert. EF uses a temporary value
			// until SaveChanges.
			modelBuilder.Entity<EmployeeSkill>(entity =>
			{
				entity.Property(e => e.Id)
					.ValueGeneratedOnAdd()
					.HasComment("For Key (baseEntity)");

				entity.Property(e => e.SkillCode)
					.IsUnicode(false)
					.HasComment("Skill Code for pre-defined skill, can be empty for non-common code");

				entity.Property(e => e.SkillLevel).HasComment("Skill Level in Text");

				entity.Property(e => e.SkillName).HasComment("Skill Name");

				entity.Property(e => e.SkillScore).HasComment("Score or Rate for this Skill");

				entity.Property(e => e.SkillType)
					.IsUnicode(false)
					.HasComment("General Definition, DefineType = 'SKILLTYPE'");

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeSkills)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeSkills_EmployeeMasater");
			});

			// StatusId is assigned in code, so status values stay the same across databases.
			// Employees reference them through the relationship configured on EmployeeMaster.
			modelBuilder.Entity<EmployeeStatusDef>(entity =>
			{
				entity.Property(e => e.StatusId)
					.ValueGeneratedNever()
					.HasComment("Status Id   (Not use Identity, therefore should use baseCustomKeyEntity)");

				entity.Property(e => e.DisplayOrder).HasComment("For Sorting Use");

				entity.Property(e => e.StatusName).HasComment("Definied Status Name");
			});

			// Training records belong to one employee. FileGuid and CourseCode are plain columns
			// with no relationship declared here.
			modelBuilder.Entity<EmployeeTranning>(entity =>
			{
				entity.Property(e => e.Id).HasComment("For Key (baseEntity)");

				// The 0–100 range is only documented in the column comment and is not enforced by
				// the model.
				entity.Property(e => e.AttandanceRate).HasComment("AttandanceRate   (0-100)");

				entity.Property(e => e.CourseCode).IsUnicode(false);

				entity.Property(e => e.Cpt).HasComment("CPT Point Counting");

				entity.Property(e => e.FileGuid).HasComment("If File has certification");

				entity.Property(e => e.FullScore).HasComment("Full Score");

				entity.Property(e => e.Score).HasComment("Score for this Course");

				entity.Property(e => e.TrainingType)
					.IsUnicode(false)
					.HasComment("General Definition, DefineType = 'TRAININGTYPE'");

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeTrannings)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeTrannings_EmployeeMasater");
			});

			// Each allowance detail belongs to one employee's wage period. RecId, generated by the
			// database, tells apart several allowance lines in the same period.
			modelBuilder.Entity<EmployeeWagesAllowanceDetail>(entity =>
			{
				entity.HasKey(e => new { e.EmployeeGuid, e.WagesDateCode, e.RecId });

				entity.Property(e => e.WagesDateCode).IsUnicode(false);

				entity.Property(e => e.AllowanceItemCode).IsUnicode(false);

				entity.Property(e => e.RecId).ValueGeneratedOnAdd();

				entity.Property(e => e.CurrencyCode).IsUnicode(false);

				// Cascade here means deleting an allowance/deduction item definition also deletes
				// every wage allowance detail that references it.
				entity.HasOne(d => d.AllowanceItemCodeNavigation)
					.WithMany(p => p.EmployeeWagesAllowanceDetails)
					.HasForeignKey(d => d.AllowanceItemCode)
					.HasConstraintName("FK_EmployeeWagesAllowanceDetails_EmployeeAllowancesDeductionItemDef")
					.OnDelete(DeleteBehavior.Cascade);

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeWagesAllowanceDetails)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeWagesAllowanceDetails_EmployeeMaster")
					.OnDelete(DeleteBehavior.ClientSetNull);

				// (EmployeeGuid, WagesDateCode) must match EmployeeWagesMaster's key, so a detail
				// line can only be saved after its wage master row exists for the same employee
				// and period.
				entity.HasOne(d => d.EmployeeWagesMaster)
					.WithMany(p => p.EmployeeWagesAllowanceDetails)
					.HasForeignKey(d => new { d.EmployeeGuid, d.WagesDateCode })
					.HasConstraintName("FK_EmployeeWagesAllowanceDetails_EmployeeWagesMaster");
			});

			// This block mirrors the allowance detail entity for deduction lines, with the same
			// key shape, generated RecId and wage-master link.
			modelBuilder.Entity<EmployeeWagesDeductionDetail>(entity =>
			{
				entity.HasKey(e => new { e.EmployeeGuid, e.WagesDateCode, e.RecId });

				entity.Property(e => e.WagesDateCode).IsUnicode(false);

				entity.Property(e => e.RecId).ValueGeneratedOnAdd();

				entity.Property(e => e.CurrencyCode).IsUnicode(false);

				entity.Property(e => e.DeductionItemCode).IsUnicode(false);

				// As with allowances, deleting the item definition cascades to these deduction
				// detail rows.
				entity.HasOne(d => d.DeductionItemCodeNavigation)
					.WithMany(p => p.EmployeeWagesDeductionDetails)
					.HasForeignKey(d => d.DeductionItemCode)
					.HasConstraintName("FK_EmployeeWagesDeductionDetails_EmployeeAllowancesDeductionItemDef")
					.OnDelete(DeleteBehavior.Cascade);

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeWagesDeductionDetails)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeWagesDeductionDetails_EmployeeMaster")
					.OnDelete(DeleteBehavior.ClientSetNull);

				entity.HasOne(d => d.EmployeeWagesMaster)
					.WithMany(p => p.EmployeeWagesDeductionDetails)
					.HasForeignKey(d => new { d.EmployeeGuid, d.WagesDateCode })
					.HasConstraintName("FK_EmployeeWagesDeductionDetails_EmployeeWagesMaster");
			});

			// The key (EmployeeGuid, WagesDateCode) gives one wage master row per employee per
			// period, and the detail tables hang off it.
			modelBuilder.Entity<EmployeeWagesMaster>(entity =>
			{
				entity.HasKey(e => new { e.EmployeeGuid, e.WagesDateCode })
					.HasName("PK_EmployeeWageRegis");

				entity.Property(e => e.WagesDateCode).IsUnicode(false).HasComment("2022/11");

				entity.Property(e => e.CurrencyCode).IsUnicode(false);

				entity.Property(e => e.PayableDate).HasComment("");

				entity.Property(e => e.PenaltyAmount).HasComment("");

				entity.Property(e => e.RewardAmount).HasComment("");

				entity.Property(e => e.TotalAmount).HasComment("");

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeWagesMasters)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeWagesMaster_EmployeeMaster")
					.OnDelete(DeleteBehavior.ClientSetNull);
			});

			// Work-experience rows belong to one employee. DisplayOrder and ServiceYear are stored
			// values, not computed from the date range.
			modelBuilder.Entity<EmployeeWorkExperiance>(entity =>
			{
				entity.Property(e => e.Id).HasComment("For Key (baseEntity)");

				entity.Property(e => e.CompanyName).HasComment("Company Name");

				entity.Property(e => e.CountryCode)
					.IsUnicode(false)
					.HasComment("Country Code (Framework)");

				entity.Property(e => e.DateRangeEnd).HasComment("Date End");

				entity.Property(e => e.DateRangeStart).HasComment("Date From");

				entity.Property(e => e.DisplayOrder).HasComment("Sorting");

				entity.Property(e => e.JobTitle).HasComment("Job Title / Position");

				entity.Property(e => e.ServiceYear).HasComment("Job Service Year");

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.EmployeeWorkExperiances)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_EmployeeJobHistory_EmployeeMasater");
			});

			// The key (HolidaySet, HolidayDate) allows the same date in different sets but only
			// once within a set. Employees pick a set through EmployeeMaster.HolidaySet, which has
			// no relationship declared here.
			modelBuilder.Entity<HolidayDef>(entity =>
			{
				entity.HasKey(e => new { e.HolidaySet, e.HolidayDate })
					.HasName("PK_HolidayDef_1");

				entity.Property(e => e.HolidaySet)
					.IsUnicode(false)
					.HasComment("Holiday Set");

				entity.Property(e => e.HolidayDate).HasComment("Holiday Date");

				entity.Property(e => e.Description).HasComment("");

				entity.Property(e => e.HolidayName).HasComment("Holiday Name");

				entity.Property(e => e.IsHalfDay).HasComment("True - Half Day Holiday, False - Full Day Holiday");

				// SalaryRate is read as a multiplier of normal pay, per the comment text.
				entity.Property(e => e.SalaryRate).HasComment("SalaryRate - 1, 1.5x, 2.0x");
			});

			// Insurance providers are the principal for employee insurance rows and for insurance
			// schemes.
			modelBuilder.Entity<InsuranceProviderMaster>(entity =>
			{
				entity.Property(e => e.InsuranceProviderCode)
					.IsUnicode(false)
					.HasComment("baseCustomKeyEntity");

				entity.Property(e => e.AgentCode).IsUnicode(false);

				entity.Property(e => e.InsuranceProviderName).HasComment("Insurance Provider Name");
			});

			// A scheme number is unique only within its provider, through the composite key. The
			// provider link uses ClientSetNull, so a provider that still has schemes cannot be
			// deleted through the database.
			modelBuilder.Entity<InsuranceSchmemeMaster>(entity =>
			{
				entity.HasKey(e => new { e.InsuranceProviderCode, e.InsuranceSchemeNo })
					.HasName("PK_InsuranceSchmemeMaster_1");

				entity.Property(e => e.InsuranceProviderCode).IsUnicode(false);

				entity.Property(e => e.InsuranceSchemeNo).IsUnicode(false);

				entity.Property(e => e.AccountOpenFormCode).IsUnicode(false);

				entity.Property(e => e.AgentCode).IsUnicode(false);

				entity.Property(e => e.InsuranceType)
					.IsUnicode(false)
					.HasComment("General Definition, 'INSURANCETYPE'");

				entity.HasOne(d => d.InsuranceProviderCodeNavigation)
					.WithMany(p => p.InsuranceSchmemeMasters)
					.HasForeignKey(d => d.InsuranceProviderCode)
					.HasConstraintName("FK_InsuranceSchmemeMaster_InsuranceProviderMaster")
					.OnDelete(DeleteBehavior.ClientSetNull);
			});

			// Leave types are keyed by code. Each EmployeeLeave row references one through
			// LeaveTypeCode.
			modelBuilder.Entity<LeaveTypeDef>(entity =>
			{
				entity.HasKey(e => e.LeaveTypeCode)
					.HasName("PK_NEW_LeaveTypeDef");

				entity.Property(e => e.LeaveTypeCode).IsUnicode(false);

				entity.Property(e => e.IsHalfDay).HasComment("True - Half Day Leave, False - Full Day Leave");

				entity.Property(e => e.SalaryRate).HasComment("SalaryRate - 1, 1.5x, 2.0x");
			});

			// Overtime compensation definitions are keyed by code.
			// EmployeeMaster.OtcompensationCode refers to them by value only.
			modelBuilder.Entity<OverTimeCompensationDef>(entity =>
			{
				entity.HasKey(e => e.OtcompensationCode)
					.HasName("PK_OTCompensationDef");

				entity.Property(e => e.OtcompensationCode).IsUnicode(false);

				entity.Property(e => e.PublicHolidayRate).HasComment("3X");

				entity.Property(e => e.SalaryRate).HasComment("e.g. 1x 1.5x 2x   1.2X");

				entity.Property(e => e.SundayRate).HasComment("2X");
			});

			// Payroll rows link to the employee. PayMethod holds integer codes, while the account
			// and transaction columns are varchar.
			modelBuilder.Entity<Payroll>(entity =>
			{
				entity.Property(e => e.Amount).HasComment("");

				entity.Property(e => e.CurrencyCode)
					.IsUnicode(false)
					.HasComment("");

				entity.Property(e => e.FromAccount).IsUnicode(false);

				entity.Property(e => e.PayMethod).HasComment("0-AutoPayment, 1-Check, 2-Cash");

				entity.Property(e => e.ToAccount).IsUnicode(false);

				entity.Property(e => e.TransactionCode).IsUnicode(false);

				entity.Property(e => e.UpdateMan).IsUnicode(false);

				entity.Property(e => e.UpdateZone).IsUnicode(false);

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.Payrolls)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_Payroll_EmployeeMaster");
			});

			// Schedule classes are the principal for attendance, roster planning, roster rules,
			// roster sequences and site/class/date assignments.
			modelBuilder.Entity<ScheduleClassDef>(entity =>
			{
				entity.Property(e => e.SclassCode)
					.IsUnicode(false)
					.HasComment("Schedule Class Code");

				entity.Property(e => e.SclassName).HasComment("Schedule Class Name");

				entity.Property(e => e.TimeSession).HasComment("1 or 2 or 3");
			});

			// A roster rule can name a single class through SclassCode. IsClassSequence flags
			// rules that use a class sequence instead.
			modelBuilder.Entity<ScheduleRosterRule>(entity =>
			{
				entity.Property(e => e.RosterCode)
					.IsUnicode(false)
					.HasComment("Roster Code");

				entity.Property(e => e.WorkOnSat).HasComment("Include Holiday");

				entity.Property(e => e.WorkOnSun).HasComment("Include Saturday");

				entity.Property(e => e.WorkOnHoliday).HasComment("Include Sunday");

				entity.Property(e => e.IsClassSequence).HasComment("Multiple Class Sequence");

				entity.Property(e => e.RosterName).HasComment("Roster Name");

				entity.Property(e => e.SclassCode)
					.IsUnicode(false)
					.HasComment("Single Class Code");

				entity.HasOne(d => d.SclassCodeNavigation)
					.WithMany(p => p.ScheduleRosterRules)
					.HasForeignKey(d => d.SclassCode)
					.HasConstraintName("FK_ScheduleRosterRules_ScheduleClassDef");
			});

			// The key (SSequenceCode, SclassCode, Day) makes a sequence an ordered list of
			// class-per-day steps. SSequenceCode has no relationship declared here.
			modelBuilder.Entity<ScheduleRosterSequence>(entity =>
			{
				entity.HasKey(e => new { e.SSequenceCode, e.SclassCode, e.Day })
					.HasName("PK_RosterSequences");

				entity.Property(e => e.SSequenceCode)
					.IsUnicode(false)
					.HasComment("SSequenceCode");

				entity.Property(e => e.Day).HasComment("e.g. Day 1,2,3,4");

				entity.Property(e => e.IsHalfDay).HasComment("Count as Half");

				entity.Property(e => e.MustSubstitute).HasComment("Must assign Substitute Person");

				entity.Property(e => e.SclassCode)
					.IsUnicode(false)
					.HasComment("Schedule Class Code");

				entity.HasOne(d => d.SclassCodeNavigation)
					.WithMany(p => p.ScheduleRosterSequences)
					.HasForeignKey(d => d.SclassCode)
					.HasConstraintName("FK_ScheduleRosterSequence_ScheduleClassDef");
			});

			// The key (SiteCode, SiteAreaCode) makes an area code unique only within its site, and
			// "NA" is used where a site has no areas.
			modelBuilder.Entity<ServiceSiteArea>(entity =>
			{
				entity.HasKey(e => new { e.SiteCode, e.SiteAreaCode });

				entity.Property(e => e.SiteCode)
					.IsUnicode(false)
					.HasComment("");

				entity.Property(e => e.SiteAreaCode)
					.IsUnicode(false)
					.HasComment("Default \"NA\" for not applicable");

				entity.Property(e => e.SiteAreaName).HasComment("Site Area Name");

				entity.Property(e => e.SiteAreaType)
					.IsUnicode(false)
					.HasComment("Lookup To General Definition");

				entity.HasOne(d => d.SiteCodeNavigation)
					.WithMany(p => p.ServiceSiteAreas)
					.HasForeignKey(d => d.SiteCode)
					.HasConstraintName("FK_ServiceSiteAreas_ServiceSiteMaster")
					.OnDelete(DeleteBehavior.ClientSetNull);
			});

			// The six-part key allows one assignment of an employee per post point, class and
			// date. All five relationships use ClientSetNull, so none of the referenced rows can
			// be deleted while assignments exist.
			modelBuilder.Entity<ServiceSiteClassDateEmployeeMapping>(entity =>
			{
				entity.HasKey(e => new { e.SiteCode, e.SiteAreaCode, e.PostPointCode, e.SclassCode, e.Date, e.EmployeeGuid })
					.HasName("PK_SiteClassDateEmployee");

				entity.Property(e => e.SiteCode)
					.IsUnicode(false)
					.HasComment("");

				entity.Property(e => e.SiteAreaCode)
					.IsUnicode(false)
					.HasComment("");

				entity.Property(e => e.PostPointCode)
					.IsUnicode(false)
					.HasComment("");

				entity.Property(e => e.SclassCode)
					.IsUnicode(false)
					.HasComment("");

				entity.Property(e => e.Date).HasComment("");

				entity.Property(e => e.EmployeeGuid).HasComment("");

				entity.HasOne(d => d.EmployeeGu)
					.WithMany(p => p.ServiceSiteClassDateEmployeeMappings)
					.HasForeignKey(d => d.EmployeeGuid)
					.HasConstraintName("FK_ServiceSiteClassDateEmployeeMapping_EmployeeMaster")
					.OnDelete(DeleteBehavior.ClientSetNull);

				entity.HasOne(d => d.SclassCodeNavigation)
					.WithMany(p => p.ServiceSiteClassDateEmployeeMappings)
					.HasForeignKey(d => d.SclassCode)
					.HasConstraintName("FK_SiteClassDateEmployee_ScheduleClassDef")
					.OnDelete(DeleteBehavior.ClientSetNull);

				entity.HasOne(d => d.SiteCodeNavigation)
					.WithMany(p => p.ServiceSiteClassDateEmployeeMappings)
					.HasForeignKey(d => d.SiteCode)
					.HasConstraintName("FK_SiteClassDateEmployee_ServiceSiteMaster")
					.OnDelete(DeleteBehavior.ClientSetNull);

				entity.HasOne(d => d.Site)
					.WithMany(p => p.ServiceSiteClassDateEmployeeMappings)
					.HasForeignKey(d => new { d.SiteCode, d.SiteAreaCode })
					.HasConstraintName("FK_SiteClassDateEmployee_ServiceSiteAreas")
					.OnDelete(DeleteBehavior.ClientSetNull);

				entity.HasOne(d => d.ServiceSitePostPoint)
					.WithMany(p => p.ServiceSiteClassDateEmployeeMappings)
					.HasForeignKey(d => new { d.SiteCode, d.SiteAreaCode, d.PostPointCode })
					.HasConstraintName("FK_SiteClassDateEmployee_ServiceSitePostPoints")
					.OnDelete(DeleteBehavior.ClientSetNull);
			});

			// Only the key and its constraint name are configured for floor-plan documents.
			modelBuilder.Entity<ServiceSiteFloorplanDocList>(entity =>
			{
				entity
					.HasKey(e => e.FloorPlanDocListId)
					.HasName("PK_SiteFloorplanDocList");
			});

			// ServiceSiteMaster is the top of the site hierarchy. Its SiteCode is the first key
			// part of areas, post points, and every table that points into them.
			modelBuilder.Entity<ServiceSiteMaster>(entity =>
			{
				entity.Property(e => e.SiteCode)
					.IsUnicode(false)
					.HasComment("Site Code");

				entity.Property(e => e.Active).HasComment("Robin: Default True");

				entity.Property(e => e.AddressId).HasComment("Address ID");

				entity.Property(e => e.ClientGuid).HasComment("Client Guid");

				entity.Property(e => e.ContactNo)
					.IsUnicode(false)
					.HasComment("Contract No");

				entity.Property(e => e.SiteName).HasComment("Site Name");

				entity.Property(e => e.SiteType)
					.IsUnicode(false)
					.HasComment("Lookup to SystemGeneralDef");
			});

			// A post point is keyed by its area's two-part key plus PostPointCode, and "NA" stands
			// in where an area has no post points.
			modelBuilder.Entity<ServiceSitePostPoint>(entity =>
			{
				entity.HasKey(e => new { e.SiteCode, e.SiteAreaCode, e.PostPointCode });

				entity.Property(e => e.SiteCode)
					.IsUnicode(false)
					.HasComment("");

				entity.Property(e => e.SiteAreaCode)
					.IsUnicode(false)
					.HasComment("");

				entity.Property(e => e.PostPointCode)
					.IsUnicode(false)
					.HasComment("Default \"NA\" for not applicable");

				entity.Property(e => e.PostPointName).HasComment("Site Post Name");

				// The post point links back to its area through the first two key parts.
				// ClientSetNull keeps the database from deleting an area that still has post
				// points.
				entity.HasOne(d => d.Site)
					.WithMany(p => p.ServiceSitePostPoints)
					.HasForeignKey(d => new { d.SiteCode, d.SiteAreaCode })
					.HasConstraintName("FK_ServiceSitePostPoints_ServiceSiteAreas")
					.OnDelete(DeleteBehavior.ClientSetNull);
			});

			// The key (DefineType, DefineKey) lets the same key appear under different types.
			// Columns elsewhere name a DefineType in their comments, but no foreign keys point
			// here, so those lookups are not enforced by the database.
			modelBuilder.Entity<SystemGeneralDef>(entity =>
			{
				entity.HasKey(e => new { e.DefineType, e.DefineKey });

				entity.Property(e => e.DefineType)
					.IsUnicode(false)
					.HasComment("Definition Type, can be anything, 'GENDERl, 'MARITAL'..... etc");

				entity.Property(e => e.DefineKey)
					.IsUnicode(false)
					.HasComment("Define Key for Definition");

				entity.Property(e => e.Active).HasComment("Is Active for Selection.  Robin: Default True");

				entity.Property(e => e.DefineName).HasComment("Display Name");

				entity.Property(e => e.DisplayOrder).HasComment("For Sorting Use");
			});
		}
	}
}
