/*
 * Carries the fields used to update one employee: identity document details, personal data,
 * department, position and salary, contact details, banking, leave and holiday settings, Mpf
 * codes, approval data and audit stamps. It also carries a nested address update and a nested
 * proof-of-identity update. Most value-type members are nullable so a caller can leave them unset,
 * and HomeAddressId is the exception.
 */
#nullable disable
using System;
using BlueSky.Service.Models.Addresses;

namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeUpdateRequestModel
    {
        /// <summary>
        /// EmployeeGuid is a non-nullable Guid, so if it is never set it holds Guid.Empty rather
        /// than null.
        /// </summary>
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
        /// <summary>
        /// HasMultipleNationality is a nullable bool, so null, true and false are three distinct
        /// states, and the list of other nationalities is kept apart as free text.
        /// </summary>
        public bool? HasMultipleNationality { get; set; }
        public string OtherNationalities { get; set; }
        public string MaritalStatus { get; set; }
        public string CurrenetDepartmentCode { get; set; }
        public string CurrentPositionCode { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// Salary amounts are double?, which means they hold binary floating-point values, or null
        /// when they are not supplied.
        /// </summary>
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
        /// <summary>
        /// HomeAddressId is a plain int and reads 0 when not set, whereas MailAddressId just below
        /// is nullable and can stay null.
        /// </summary>
        public int HomeAddressId { get; set; }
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
        /// Creation and update stamps travel on the request itself together with UpdateMan and
        /// UpdateZone, and none of them is filled in by this class.
        /// </summary>
        public DateTime? CreateTimeUtc { get; set; }
        public DateTime? UpdateTimeUtc { get; set; }
        public string UpdateMan { get; set; }
        public string UpdateZone { get; set; }

        /// <summary>
        /// Both nested requests are reference types under nullable disable, and they remain null
        /// unless the caller fills them.
        /// </summary>
        public AddressUpdateRequest AddressDetail { get; set; }
        public EmployeeProofOfIdentityDocUpdateRequest proofdetail { get; set; }
    }
}
