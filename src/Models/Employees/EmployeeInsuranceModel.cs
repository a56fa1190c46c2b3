/*
 * Describes an employee's insurance cover as a model and a search command that adds deleted and
 * active flags as fields. Cover holds the provider, scheme, type, member number, the amount the
 * employee pays, how that payment recurs, and its effective and expiry dates.
 */
using System.ComponentModel.DataAnnotations;

namespace SecuritySystem.Api.Models.Employees
{
    public class EmployeeInsuranceModel
    {

        public int id { get; set; }

        public Guid EmployeeGuid { get; set; }


        public string? InsuranceProviderCode { get; set; }

        public string? InsuranceSchemeNo { get; set; }

        public string? InsuranceType { get; set; }


        public string? ShortDescription { get; set; }

        /// <summary>
        /// EmployeePayAmount is a nullable double, so an unset amount is null rather than zero.
        /// </summary>
        public double? EmployeePayAmount { get; set; }


        public string? RecursiveType { get; set; }


        public string? MemberNo { get; set; }

        /// <summary>
        /// Both dates are nullable and independent; nothing here requires expiry to come after the
        /// effective date.
        /// </summary>
        public DateTime? EffectiveDate { get; set; }

        public DateTime? ExpiryDate { get; set; }

    }
    public class EmployeeInsuranceSearchCommand
    {
        public bool IncludeDeleted = false;
        public bool DeletedOnly = false;

        public int id { get; set; }

        public Guid EmployeeGuid { get; set; }


        public string? InsuranceProviderCode { get; set; }

        public string? InsuranceSchemeNo { get; set; }

        public string? InsuranceType { get; set; }


        public string? ShortDescription { get; set; }

        public double? EmployeePayAmount { get; set; }


        public string? RecursiveType { get; set; }


        public string? MemberNo { get; set; }

        public DateTime? EffectiveDate { get; set; }

        public DateTime? ExpiryDate { get; set; }

        public bool ActiveOnly = true;

    }
}
