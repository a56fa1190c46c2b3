/*
 * Exposes the HR, scheduling and service-site entity sets as an EF Core context, giving one typed
 * query and save entry point per table. It is abstract and keeps the injected configuration in a
 * protected field, so a derived context must be created to reach any of the sets. EF Core finds
 * the mapped entity types through these DbSet properties and follows their navigations to build
 * the model. ApiDataInitializer takes an instance of this type to seed lookup rows.
 */
using LinqToDB;
using LinqToDB.Configuration;
using LinqToDB.Mapping;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using SecuritySystem.Api.Domain;

namespace SecuritySystem.Api.DataProviders;

/// <summary>
/// Derived contexts inherit every DbSet below and read Configuration through the protected field.
/// </summary>
public abstract class ApiDataContext : DbContext
{
    /// <summary>
    /// Readonly, so it is assigned only in the constructor; derived classes read it and cannot
    /// replace it.
    /// </summary>
    protected readonly IConfiguration Configuration;

    /// <summary>
    /// Stores the configuration as given, with no null check, so a null argument shows up only when
    /// a derived class reads Configuration.
    /// </summary>
    public ApiDataContext(IConfiguration configuration)
    {
        Configuration = configuration;
    }
    /// <summary>
    /// Each set is public with a setter, so the DbContext base constructor can assign it. Being
    /// virtual, a derived context or a test double can override it. Adding or removing a set here
    /// changes which types EF Core maps by convention and the table names it infers.
    /// </summary>
    public virtual DbSet<DepartmentDef> DepartmentDefs { get; set; }
    public virtual DbSet<DepartmentPositionDef> DepartmentPositionDefs { get; set; }
    public virtual DbSet<EmployeeAccommodation> EmployeeAccommodations { get; set; }
    public virtual DbSet<EmployeeAccommodationDef> EmployeeAccommodationDefs { get; set; }
    public virtual DbSet<EmployeeAllowance> EmployeeAllowances { get; set; }
    public virtual DbSet<EmployeeAllowancesDeductionItemDef> EmployeeAllowancesDeductionItemDefs { get; set; }
    public virtual DbSet<EmployeeAnnualLeaveHistory> EmployeeAnnualLeaveHistories { get; set; }
    public virtual DbSet<EmployeeAttendance> EmployeeAttendances { get; set; }
    public virtual DbSet<EmployeeDeductionItem> EmployeeDeductionItems { get; set; }
    public virtual DbSet<EmployeeDefaultAllowanceDeductionDef> EmployeeDefaultAllowanceDeductionDefs { get; set; }
    public virtual DbSet<EmployeeEducationHistory> EmployeeEducationHistories { get; set; }
    public virtual DbSet<EmployeeFamilyContact> EmployeeFamilyContacts { get; set; }
    public virtual DbSet<EmployeeHolidayDayType> EmployeeHolidayDayTypes { get; set; }
    public virtual DbSet<EmployeeIm> EmployeeIms { get; set; }
    public virtual DbSet<EmployeeInsurance> EmployeeInsurances { get; set; }
    public virtual DbSet<EmployeeLeave> EmployeeLeaves { get; set; }
    public virtual DbSet<EmployeeLeaveApproval> EmployeeLeaveApprovals { get; set; }
    public virtual DbSet<EmployeeLicenseCertification> EmployeeLicenseCertifications { get; set; }
    public virtual DbSet<EmployeeMaster> EmployeeMasters { get; set; }
    public virtual DbSet<EmployeeOtherDocument> EmployeeOtherDocuments { get; set; }
    public virtual DbSet<EmployeeOverTimeApproval> EmployeeOverTimeApprovals { get; set; }
    public virtual DbSet<EmployeeOverTimeDetail> EmployeeOverTimeDetails { get; set; }
    public virtual DbSet<EmployeePerformanceReview> EmployeePerformanceReviews { get; set; }
    public virtual DbSet<EmployeePositionChange> EmployeePositionChanges { get; set; }
    public virtual DbSet<EmployeePositionChangeApproval> EmployeePositionChangeApprovals { get; set; }
    public virtual DbSet<EmployeeProofOfIdentityDoc> EmployeeProofOfIdentityDocs { get; set; }
    public virtual DbSet<EmployeeRewardPenalty> EmployeeRewardPenalties { get; set; }
    public virtual DbSet<EmployeeRosterPlanning> EmployeeRosterPlannings { get; set; }
    public virtual DbSet<EmployeeSalaryChange> EmployeeSalaryChanges { get; set; }
    public virtual DbSet<EmployeeServiceSiteMapping> EmployeeServiceSiteMappings { get; set; }
    public virtual DbSet<EmployeeSkill> EmployeeSkills { get; set; }
    public virtual DbSet<EmployeeStatusDef> EmployeeStatusDefs { get; set; }
    public virtual DbSet<EmployeeTaxation> EmployeeTaxations { get; set; }
    public virtual DbSet<EmployeeTranning> EmployeeTrannings { get; set; }
    public virtual DbSet<EmployeeWagesAllowanceDetail> EmployeeWagesAllowanceDetails { get; set; }
    public virtual DbSet<EmployeeWagesDeductionDetail> EmployeeWagesDeductionDetails { get; set; }
    public virtual DbSet<EmployeeWagesMaster> EmployeeWagesMasters { get; set; }
    public virtual DbSet<EmployeeWorkExperiance> EmployeeWorkExperiances { get; set; }
    public virtual DbSet<HolidayDef> HolidayDefs { get; set; }
    public virtual DbSet<InsuranceProviderMaster> InsuranceProviderMasters { get; set; }
    public virtual DbSet<InsuranceSchmemeMaster> InsuranceSchmemeMasters { get; set; }
    public virtual DbSet<LeaveTypeDef> LeaveTypeDefs { get; set; }
    public virtual DbSet<OverTimeCompensationDef> OverTimeCompensationDefs { get; set; }
    public virtual DbSet<Payroll> Payrolls { get; set; }
    public virtual DbSet<ScheduleClassDef> ScheduleClassDefs { get; set; }
    public virtual DbSet<ScheduleRosterRule> ScheduleRosterRules { get; set; }
    public virtual DbSet<ScheduleRosterSequence> ScheduleRosterSequences { get; set; }
    public virtual DbSet<ServiceSiteArea> ServiceSiteAreas { get; set; }
    public virtual DbSet<ServiceSiteClassDateEmployeeMapping> ServiceSiteClassDateEmployeeMappings { get; set; }
    public virtual DbSet<ServiceSiteFloorplanDocList> ServiceSiteFloorplanDocLists { get; set; }
    public virtual DbSet<ServiceSiteMaster> ServiceSiteMasters { get; set; }
    public virtual DbSet<ServiceSitePostPoint> ServiceSitePostPoints { get; set; }
    /// <summary>
    /// SystemGeneralDef holds keyed lookup rows, with DefineType and DefineKey together forming the
    /// key.
    /// </summary>
    public virtual DbSet<SystemGeneralDef> SystemGeneralDefs { get; set; }
}
