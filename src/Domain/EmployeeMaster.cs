/*
 * Maps one employee record to the EmployeeMaster table, holding personal, identity, job, pay,
 * bank, leave and audit columns plus one navigation for each related table. Every child collection
 * is paired with an EmployeeGu reference on the child type through InverseProperty, so a link set
 * from either side describes the same relationship keyed by EmployeeGuid. The collections start as
 * empty HashSets, so a new instance can take children without a null check. Column attributes keep
 * database names whose casing differs from the property names, and StringLength values cap the
 * size of each text column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using BlueSky.Core;

namespace SecuritySystem.Api.Domain;

[Table("EmployeeMaster")]
public partial class EmployeeMaster : BaseGuidEntity, IUpdateTrackingEntity
{
    /// <summary>
    /// EmployeeGuid is the primary key, and every child table points back through its own
    /// EmployeeGuid column, so it must be set before children are attached and kept stable once the
    /// row is saved.
    /// </summary>
    [Key]
    public Guid EmployeeGuid { get; set; }

    /// <summary>
    /// Length limits here and below are carried into the column size and into DataAnnotations
    /// validation, so a 51-character code fails validation or is rejected by the column.
    /// </summary>
    [StringLength(50)]
    public string? EmployeeCode { get; set; }

    /// <summary>
    /// Nullable foreign key for Status below; null means no status row is linked, which makes that
    /// relationship optional.
    /// </summary>
    public int? StatusId { get; set; }

    [StringLength(10)]
    public string? NameTitle { get; set; }

    [StringLength(100)]
    public string? FirstName { get; set; }

    [StringLength(100)]
    public string? LastName { get; set; }

    [StringLength(100)]
    public string? OtherName { get; set; }

    [StringLength(20)]
    public string? ChiSurname { get; set; }

    [StringLength(20)]
    public string? ChiGivenName { get; set; }

    /// <summary>
    /// The database column names IDDocNo and similar differ from the property names only in casing;
    /// the attribute keeps the existing column name, so queries still reach that column.
    /// </summary>
    [Column("IDDocNo")]
    [StringLength(100)]
    public string? IddocNo { get; set; }

    [Column("IDDocType")]
    [StringLength(10)]
    public string? IddocType { get; set; }

    [Column("IDDocIssuePlace")]
    [StringLength(100)]
    public string? IddocIssuePlace { get; set; }

    /// <summary>
    /// A datetime column holds less fractional-second precision than DateTime, so a value read back
    /// after saving can differ slightly from the one assigned.
    /// </summary>
    [Column("IDDocExpiryDate", TypeName = "datetime")]
    public DateTime? IddocExpiryDate { get; set; }

    [StringLength(10)]
    public string? Gender { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DateOfBirth { get; set; }

    [StringLength(100)]
    public string? PlaceOfBirth { get; set; }

    [StringLength(100)]
    public string? Nationality { get; set; }

    /// <summary>
    /// Three states: true, false, or null when not recorded; OtherNationalities is a separate
    /// free-text field, and nothing in this class keeps it in step with this flag.
    /// </summary>
    public bool? HasMultipleNationality { get; set; }

    [StringLength(200)]
    public string? OtherNationalities { get; set; }

    [StringLength(10)]
    public string? MaritalStatus { get; set; }

    [StringLength(10)]
    public string? CurrenetDepartmentCode { get; set; }

    [StringLength(10)]
    public string? CurrentPositionCode { get; set; }

    [StringLength(10)]
    public string? CurrencyCode { get; set; }

    /// <summary>
    /// Stored as a double, so amounts are binary floating point; for example 0.1 + 0.2 evaluates to
    /// 0.30000000000000004, and exact comparisons of computed totals may not match decimal
    /// arithmetic.
    /// </summary>
    public double? CurrentBaseSalary { get; set; }

    [StringLength(10)]
    public string? SalaryType { get; set; }

    [StringLength(30)]
    public string? SalaryFormula { get; set; }

    [StringLength(100)]
    public string? PersonalEmail { get; set; }

    [StringLength(100)]
    public string? WorkingEmail { get; set; }

    [StringLength(10)]
    public string? TaxationCode { get; set; }

    [StringLength(10)]
    public string? TaxationCountryCode { get; set; }

    /// <summary>
    /// Non-nullable, so an employee created without setting it is saved with 0, and no navigation
    /// is declared for it here.
    /// </summary>
    public int PictureId { get; set; }

    [StringLength(10)]
    public string? EmployeeType { get; set; }

    [StringLength(30)]
    public string? MobilePhone { get; set; }

    [StringLength(30)]
    public string? HomePhone { get; set; }

    /// <summary>
    /// A required int, unlike MailAddressId below, which is nullable; an unset home address is
    /// stored as 0 rather than null.
    /// </summary>
    public int HomeAddressId { get; set; }

    public int? MailAddressId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DateOfEntry { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DateOfProbationEnd { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DateOfResign { get; set; }

    [StringLength(200)]
    public string? LeaveReason { get; set; }

    [StringLength(10)]
    public string? BankCode { get; set; }

    [StringLength(100)]
    public string? BankName { get; set; }

    /// <summary>
    /// MaxLength here sets the same 50-character limit that StringLength sets on the other text
    /// fields.
    /// </summary>
    [MaxLength(50)]
    public string? BankAccNo { get; set; }

    [StringLength(50)]
    public string? BankBranchName { get; set; }

    [StringLength(100)]
    public string? BankHolderName { get; set; }

    [StringLength(30)]
    public string? PaymentMethod { get; set; }

    public int? AnnualLeaveDay { get; set; }

    public short? MonthlyOffDay { get; set; }

    [StringLength(10)]
    public string? HolidaySet { get; set; }

    [Column("OTCompensationCode")]
    [StringLength(10)]
    public string? OtcompensationCode { get; set; }

    [StringLength(10)]
    public string? DefaultRosterCode { get; set; }

    [Column("MPFProviderCode")]
    [StringLength(30)]
    public string? MpfproviderCode { get; set; }

    [Column("MPFSchemeNo")]
    [StringLength(50)]
    public string? MpfschemeNo { get; set; }

    [Column("MPFAccountCreationDate", TypeName = "datetime")]
    public DateTime? MpfaccountCreationDate { get; set; }

    public double? SalaryApply { get; set; }

    [StringLength(50)]
    public string? RecuitmentSource { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ApproveDate { get; set; }

    [StringLength(50)]
    public string? ApproveMan { get; set; }

    [StringLength(200)]
    public string? ApproveComments { get; set; }

    /// <summary>
    /// An ntext column with no declared length, so Remarks has no StringLength cap, unlike the
    /// other text fields.
    /// </summary>
    [Column(TypeName = "ntext")]
    public string? Remarks { get; set; }

    /// <summary>
    /// The Utc suffix names the intended zone, but the setter accepts a DateTime of any kind, and a
    /// datetime column does not store the kind, so values read back come with an unspecified kind.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? CreateTimeUtc { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? UpdateTimeUtc { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ImportTimeUtc { get; set; }

    [StringLength(50)]
    public string? UpdateMan { get; set; }

    [StringLength(50)]
    public string? UpdateZone { get; set; }

    /// <summary>
    /// Optional reference to the status definition selected by StatusId; that definition's
    /// EmployeeMasters collection is the other side of this link.
    /// </summary>
    [ForeignKey("StatusId")]
    [InverseProperty("EmployeeMasters")]
    public virtual EmployeeStatusDef? Status { get; set; }

    /// <summary>
    /// Each collection below is paired with the EmployeeGu navigation on its child type; the name
    /// in InverseProperty must match that property exactly, or the mapping cannot pair the two
    /// sides.
    /// </summary>
    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeAccommodation> EmployeeAccommodations { get; set; } = new HashSet<EmployeeAccommodation>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeAllowance> EmployeeAllowances { get; set; } = new HashSet<EmployeeAllowance>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeAnnualLeaveHistory> EmployeeAnnualLeaveHistories { get; set; } = new HashSet<EmployeeAnnualLeaveHistory>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeAttendance> EmployeeAttendances { get; set; } = new HashSet<EmployeeAttendance>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeDeductionItem> EmployeeDeductionItems { get; set; } = new HashSet<EmployeeDeductionItem>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeEducationHistory> EmployeeEducationHistories { get; set; } = new HashSet<EmployeeEducationHistory>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeFamilyContact> EmployeeFamilyContacts { get; set; } = new HashSet<EmployeeFamilyContact>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeHolidayDayType> EmployeeHolidayDayTypes { get; set; } = new HashSet<EmployeeHolidayDayType>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeIm> EmployeeIms { get; set; } = new HashSet<EmployeeIm>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeInsurance> EmployeeInsurances { get; set; } = new HashSet<EmployeeInsurance>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeLeaveApproval> EmployeeLeaveApprovals { get; set; } = new HashSet<EmployeeLeaveApproval>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeLeave> EmployeeLeaves { get; set; } = new HashSet<EmployeeLeave>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeLicenseCertification> EmployeeLicenseCertifications { get; set; } = new HashSet<EmployeeLicenseCertification>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeOtherDocument> EmployeeOtherDocuments { get; set; } = new HashSet<EmployeeOtherDocument>();

    /// <summary>
    /// Overtime details use EmployeeGuid as part of their own key, so this collection holds at most
    /// one detail for each overtime application.
    /// </summary>
    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeOverTimeDetail> EmployeeOverTimeDetails { get; set; } = new HashSet<EmployeeOverTimeDetail>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeePerformanceReview> EmployeePerformanceReviews { get; set; } = new HashSet<EmployeePerformanceReview>();

    /// <summary>
    /// Approvals and position changes are both direct children here, and a position change can also
    /// point to an approval, which links these two sets to each other.
    /// </summary>
    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeePositionChangeApproval> EmployeePositionChangeApprovals { get; set; } = new HashSet<EmployeePositionChangeApproval>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeePositionChange> EmployeePositionChanges { get; set; } = new HashSet<EmployeePositionChange>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeProofOfIdentityDoc> EmployeeProofOfIdentityDocs { get; set; } = new HashSet<EmployeeProofOfIdentityDoc>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeRewardPenalty> EmployeeRewardPenalties { get; set; } = new HashSet<EmployeeRewardPenalty>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeRosterPlanning> EmployeeRosterPlannings { get; set; } = new HashSet<EmployeeRosterPlanning>();

    /// <summary>
    /// Salary changes can also point to a position-change approval through their own ApprovalGu
    /// navigation.
    /// </summary>
    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeSalaryChange> EmployeeSalaryChanges { get; set; } = new HashSet<EmployeeSalaryChange>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeServiceSiteMapping> EmployeeServiceSiteMappings { get; set; } = new HashSet<EmployeeServiceSiteMapping>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeSkill> EmployeeSkills { get; set; } = new HashSet<EmployeeSkill>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeTranning> EmployeeTrannings { get; set; } = new HashSet<EmployeeTranning>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeWagesAllowanceDetail> EmployeeWagesAllowanceDetails { get; set; } = new HashSet<EmployeeWagesAllowanceDetail>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeWagesDeductionDetail> EmployeeWagesDeductionDetails { get; set; } = new HashSet<EmployeeWagesDeductionDetail>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeWagesMaster> EmployeeWagesMasters { get; set; } = new HashSet<EmployeeWagesMaster>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<EmployeeWorkExperiance> EmployeeWorkExperiances { get; set; } = new HashSet<EmployeeWorkExperiance>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<Payroll> Payrolls { get; set; } = new HashSet<Payroll>();

    [InverseProperty("EmployeeGu")]
    public virtual ICollection<ServiceSiteClassDateEmployeeMapping> ServiceSiteClassDateEmployeeMappings { get; set; } = new HashSet<ServiceSiteClassDateEmployeeMapping>();
}
