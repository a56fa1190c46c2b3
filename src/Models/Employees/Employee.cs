/*
 * Defines the data shapes for employee records and staff searches. There is one full employee
 * model, a search command that repeats its scalar fields with filter flags, a lighter staff search
 * with its matching result row, and three list wrappers. The list wrappers and StaffSearch are
 * records built on BasePageableModel, so they carry whatever paging members that base provides
 * alongside their own. None of the types holds logic beyond constructor defaults: each list starts
 * empty, and both search types begin with ActiveOnly set to true and the other two flags false.
 */
using BlueSky.Core;
using BlueSky.Service.Models.Media;

namespace SecuritySystem.Api.Models.Employees
{
    /// <summary>
    /// Represents a employee model list
    /// </summary>
    public record EmployeeListModel : BasePageableModel
    {
        #region Ctor

        /// <summary>
        /// The list is created here so a fresh instance can be filled with Add straight away, and
        /// reads as an empty list rather than null when no employees are found.
        /// </summary>
        public EmployeeListModel()
        {
            Employees = new List<EmployeeModel>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the employee list
        /// </summary>
        public IList<EmployeeModel> Employees { get; set; }

        #endregion
    }

    /// <summary>
    /// Represents a employee search list model
    /// </summary>
    public record EmployeeSearchListModel : BasePageableModel
    {
        #region Ctor

        /// <summary>
        /// Same pattern as EmployeeListModel, but holding EmployeeSearchModel rows; the list starts
        /// empty so a search with no hits still yields a list.
        /// </summary>
        public EmployeeSearchListModel()
        {
            Employees = new List<EmployeeSearchModel>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the employee list
        /// </summary>
        public IList<EmployeeSearchModel> Employees { get; set; }

        #endregion
    }

    /// <summary>
    /// Represents a employee search list model
    /// </summary>
    public record StaffSearchListModel : BasePageableModel
    {
        #region Ctor

        /// <summary>
        /// Holds StaffSearchModel rows, the result shape that matches the StaffSearch filter;
        /// starting empty means a search with no hits still yields a list.
        /// </summary>
        public StaffSearchListModel()
        {
            Employees = new List<StaffSearchModel>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the employee list
        /// </summary>
        public IList<StaffSearchModel> Employees { get; set; }

        #endregion
    }

    /// <summary>
    /// Represents a employee model
    /// </summary>
    public class EmployeeModel
    {
        public Guid EmployeeGuid { get; set; }

        public string EmployeeCode { get; set; }

        public int? StatusId { get; set; }

        public string NameTitle { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string OtherName { get; set; }

        public string ChiSurname { get; set; }

        public string ChiGivenName { get; set; }

        public string IddocNo { get; set; }

        public string IddocType { get; set; }

        public string IddocIssuePlace { get; set; }

        public DateTime? IddocExpiryDate { get; set; }

        public string Gender { get; set; }

        public DateTime? DateOfBirth { get; set; }

        public string PlaceOfBirth { get; set; }

        public string Nationality { get; set; }

        public bool? HasMultipleNationality { get; set; }

        public string OtherNationalities { get; set; }

        public string MaritalStatus { get; set; }

        public string CurrenetDepartmentCode { get; set; }

        public string CurrentPositionCode { get; set; }

        public string CurrencyCode { get; set; }

        public double? CurrentBaseSalary { get; set; }

        public string SalaryType { get; set; }

        public string SalaryFormula { get; set; }

        public string PersonalEmail { get; set; }

        public string WorkingEmail { get; set; }

        public string TaxationCode { get; set; }

        public string TaxationCountryCode { get; set; }

        /// <summary>
        /// PictureId is an integer key, while pictureModel below carries a full PictureModel; they
        /// are separate properties and nothing here keeps them in step.
        /// </summary>
        public int? PictureId { get; set; }

        public string EmployeeType { get; set; }

        public string MobilePhone { get; set; }

        public string HomePhone { get; set; }

        /// <summary>
        /// HomeAddressId and MailAddressId are plain integer keys, but addressModel below is a
        /// single AddressNewModel, so at most one full address travels with the employee.
        /// </summary>
        public int? HomeAddressId { get; set; }

        public int? MailAddressId { get; set; }

        public DateTime? DateOfEntry { get; set; }

        public DateTime? DateOfProbationEnd { get; set; }

        public DateTime? DateOfResign { get; set; }

        public string LeaveReason { get; set; }

        public string BankCode { get; set; }

        public string BankName { get; set; }

        public string BankAccNo { get; set; }

        public string BankBranchName { get; set; }

        public string BankHolderName { get; set; }

        public string PaymentMethod { get; set; }

        public int? AnnualLeaveDay { get; set; }

        public short? MonthlyOffDay { get; set; }

        public string HolidaySet { get; set; }

        public string OtcompensationCode { get; set; }

        public string DefaultRosterCode { get; set; }

        public string MpfproviderCode { get; set; }

        public string MpfschemeNo { get; set; }

        public DateTime? MpfaccountCreationDate { get; set; }

        public double? SalaryApply { get; set; }

        public string RecuitmentSource { get; set; }

        public DateTime? ApproveDate { get; set; }

        public string ApproveMan { get; set; }

        public string ApproveComments { get; set; }

        public string Remarks { get; set; }

        /// <summary>
        /// The Utc suffix on the two timestamps marks them as UTC by name only; a DateTime? value
        /// does not enforce its kind.
        /// </summary>
        public DateTime? CreateTimeUtc { get; set; }

        public DateTime? UpdateTimeUtc { get; set; }

        public string UpdateMan { get; set; }

        public string UpdateZone { get; set; }
        /// <summary>
        /// The nested models are null on a new instance, since the class has no constructor that
        /// creates them.
        /// </summary>
        public PictureModel pictureModel { get; set; }

        public AddressNewModel addressModel { get; set; }

        public EmployeeProofOfIdentityDocModel proofModel { get; set; }
    }

    /// <summary>
    /// Represents a Employee Purchase Basic Info model
    /// </summary>
    public class EmployeePurchaseBasicInfo
    {
        /// <summary>
        /// Only the key is strongly typed; salary and rule values are all nullable strings, so any
        /// parsing into numbers falls to the code that reads them.
        /// </summary>
        public Guid EmployeeGuid { get; set; }
        public string? PayrollType { get; set; }
        public string? BasicSalary { get; set; }
        public string? OTSalary { get; set; }
        public string? OTRule { get; set; }
        public string? LateRule { get; set; }
        public string? AbsentRule { get; set; }
        public string? AnnualLeave { get; set; }
    }


    /// <summary>
    /// Repeats every scalar property of EmployeeModel, without its three nested models, and adds a
    /// site id and three filter flags.
    /// </summary>
    public class EmployeeSearchCommand
    {
        public Guid EmployeeGuid { get; set; }

        public string EmployeeCode { get; set; }

        public int? StatusId { get; set; }

        public string NameTitle { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string OtherName { get; set; }

        public string ChiSurname { get; set; }

        public string ChiGivenName { get; set; }

        public string IddocNo { get; set; }

        public string IddocType { get; set; }

        public string IddocIssuePlace { get; set; }

        public DateTime? IddocExpiryDate { get; set; }

        public string Gender { get; set; }

        public DateTime? DateOfBirth { get; set; }

        public string PlaceOfBirth { get; set; }

        public string Nationality { get; set; }

        public bool? HasMultipleNationality { get; set; }

        public string OtherNationalities { get; set; }

        public string MaritalStatus { get; set; }

        public string CurrenetDepartmentCode { get; set; }

        public string CurrentPositionCode { get; set; }

        public string CurrencyCode { get; set; }

        public double? CurrentBaseSalary { get; set; }

        public string SalaryType { get; set; }

        public string SalaryFormula { get; set; }

        public string PersonalEmail { get; set; }

        public string WorkingEmail { get; set; }

        public string TaxationCode { get; set; }

        public string TaxationCountryCode { get; set; }

        public int? PictureId { get; set; }

        public string EmployeeType { get; set; }

        public string MobilePhone { get; set; }

        public string HomePhone { get; set; }

        public int? HomeAddressId { get; set; }

        public int? MailAddressId { get; set; }

        public DateTime? DateOfEntry { get; set; }

        public DateTime? DateOfProbationEnd { get; set; }

        public DateTime? DateOfResign { get; set; }

        public string LeaveReason { get; set; }

        public string BankCode { get; set; }

        public string BankName { get; set; }

        public string BankAccNo { get; set; }

        public string BankBranchName { get; set; }

        public string BankHolderName { get; set; }

        public string PaymentMethod { get; set; }

        public int? AnnualLeaveDay { get; set; }

        public short? MonthlyOffDay { get; set; }

        public string HolidaySet { get; set; }

        public string OtcompensationCode { get; set; }

        public string DefaultRosterCode { get; set; }

        public string MpfproviderCode { get; set; }

        public string MpfschemeNo { get; set; }

        public DateTime? MpfaccountCreationDate { get; set; }

        public double? SalaryApply { get; set; }
        public string RecuitmentSource { get; set; }

        public DateTime? ApproveDate { get; set; }

        public string ApproveMan { get; set; }

        public string ApproveComments { get; set; }

        public string Remarks { get; set; }

        public DateTime? CreateTimeUtc { get; set; }
        public DateTime? UpdateTimeUtc { get; set; }

        public string UpdateMan { get; set; }

        public string UpdateZone { get; set; }
        /// <summary>
        /// Non-nullable, so it is 0 unless a caller sets it.
        /// </summary>
        public int EmployeeSiteId { get; set; }
        /// <summary>
        /// The three flags are public fields, not properties; IncludeDeleted and DeletedOnly
        /// default to false.
        /// </summary>
        public bool IncludeDeleted;
        public bool DeletedOnly;
        /// <summary>
        /// The field initializer makes ActiveOnly true on every new command, so a command built
        /// without touching the flags has only this one set.
        /// </summary>
        public bool ActiveOnly = true;
    }

    /// <summary>
    /// Filter criteria for the staff search, paged through BasePageableModel; its properties match
    /// StaffSearchModel one to one, plus three flag fields.
    /// </summary>
    public record StaffSearch : BasePageableModel
    {
        /// <summary>
        /// ActiveOnly has no field initializer here, unlike in EmployeeSearchCommand, so the
        /// constructor sets it; without this line it would default to false.
        /// </summary>
        public StaffSearch()
        {
            this.ActiveOnly = true;
        }
        /// <summary>
        /// EmployeeGuid is a non-nullable Guid, so an unset value is Guid.Empty rather than null,
        /// unlike the nullable filters below it.
        /// </summary>
        public Guid EmployeeGuid { get; set; }
        public string? Name { get; set; }
        public string? Department { get; set; }
        public string? Position { get; set; }
        public DateTime? DateofEntry { get; set; }
        public string? EmployeeType { get; set; }
        public string? EmployeeCode { get; set; }
        public DateTime? LastWorkingdate { get; set; }
        public string? Status { get; set; }
        /// <summary>
        /// Public fields rather than properties; IncludeDeleted and DeletedOnly stay false unless a
        /// caller sets them.
        /// </summary>
        public bool ActiveOnly;
        public bool IncludeDeleted;
        public bool DeletedOnly;
    }

    /// <summary>
    /// One row of a staff search result, as held in StaffSearchListModel.Employees; Name is a
    /// single string rather than the separate first and last name parts of EmployeeModel.
    /// </summary>
    public class StaffSearchModel
    {
        public Guid EmployeeGuid { get; set; }
        public string? Name { get; set; }
        public string? Department { get; set; }
        public string? Position { get; set; }
        public DateTime? DateofEntry { get; set; }
        public string? EmployeeType { get; set; }
        public string? EmployeeCode { get; set; }
        /// <summary>
        /// Both dates are nullable, so a row can leave the entry date or the last working date
        /// unset.
        /// </summary>
        public DateTime? LastWorkingdate { get; set; }
        public string? Status { get; set; }
    }
}
