/*
 * Reads the wage allowances, wage deductions and prior work experience recorded for a single
 * employee. Each of the three methods runs the same shape of query: filter a child table by the
 * employee's GUID and inner-join it to the employee table. Each query then projects the matching
 * rows into a detail object and loads them asynchronously into a list. The methods share only the
 * injected repositories and the work context, which builds the error response, so they can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BlueSky.Core;
using SecuritySystem.Api.Domain;

namespace SecuritySystem.Api.Services
{
    public partial class EmployeeService : IEmployeeService
    {
        /// <summary>
        /// Returns every allowance row for the employee, across all wage date codes. ThrowException
        /// has no default here, so callers must pass it.
        /// </summary>
        public async Task<IList<EmployeeWagesAllowanceDetail>> GetEmployeewagesAllowance(Guid employeeGuid, bool ThrowException)
        {
            // The inner join keeps allowance rows only when the employee table holds a row with
            // the same GUID. One allowance row comes back once per matching employee row, so a
            // GUID present once in the employee table gives exactly one output row each.
            var employeewagesAllowance = await (from ewe in _employeewagesallowanceRepository.Table
                                                join er in _employeeRepository.Table on ewe.EmployeeGuid equals er.EmployeeGuid
                                                where (ewe.EmployeeGuid == employeeGuid)
                                                select new EmployeeWagesAllowanceDetail
                                                {
                                                    // Only allowance columns are copied; the joined
                                                    // employee row acts as an existence filter and
                                                    // contributes no fields.
                                                    EmployeeGuid = ewe.EmployeeGuid,
                                                    WagesDateCode = ewe.WagesDateCode,
                                                    RecId = ewe.RecId,
                                                    AllowanceItemCode = ewe.AllowanceItemCode,
                                                    AllowanceItemName = ewe.AllowanceItemName,
                                                    CurrencyCode = ewe.CurrencyCode,
                                                    AllowanceAmount = ewe.AllowanceAmount
                                                }).ToListAsync();




            if (employeewagesAllowance == null && ThrowException) throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.NotFound, null, null, "not found."));
            return (employeewagesAllowance);
        }

        /// <summary>
        /// Same query shape as the allowance lookup, but over the deduction table. Here
        /// ThrowException defaults to true, unlike the other two methods.
        /// </summary>
        public async Task<IList<EmployeeWagesDeductionDetail>> GetEmployeeWagesDeductionDetailByGuidAsync(Guid employeeGuid,
         bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            // The filter on ewe.EmployeeGuid decides which rows are read; the join to the employee
            // table then drops any deduction whose GUID has no employee row.
            var employeewagesdeduction = await (from ewe in _employeewagesdeductionRepository.Table
                                                join er in _employeeRepository.Table on ewe.EmployeeGuid equals er.EmployeeGuid
                                                where (ewe.EmployeeGuid == employeeGuid)
                                                select new EmployeeWagesDeductionDetail
                                                {
                                                    // RecId and WagesDateCode are carried through so a
                                                    // caller can tell apart several deductions made in
                                                    // the same period.
                                                    EmployeeGuid = ewe.EmployeeGuid,
                                                    WagesDateCode = ewe.WagesDateCode,
                                                    RecId = ewe.RecId,
                                                    DeductionItemCode = ewe.DeductionItemCode,
                                                    DeductionItemName = ewe.DeductionItemName,
                                                    CurrencyCode = ewe.CurrencyCode,
                                                    DeductionAmount = ewe.DeductionAmount
                                                }).ToListAsync();




            if (employeewagesdeduction == null && ThrowException) throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.NotFound, null, null, "not found."));
            return (employeewagesdeduction);
        }

        /// <summary>
        /// Returns every prior-employment entry for the employee, in whatever order the store
        /// yields them, since no ordering is applied.
        /// </summary>
        public async Task<IList<EmployeeWorkExperiance>> GetEmployeeWorkExperiance(Guid employeeGuid, bool ThrowException)
        {
            // Uses the same employee-existence join as the wage queries, so experience rows for an
            // unknown GUID are never returned.
            var employeeWorkExperiance = await (from ewe in _employeeworkexperienceRepository.Table
                                                join er in _employeeRepository.Table on ewe.EmployeeGuid equals er.EmployeeGuid
                                                where (ewe.EmployeeGuid == employeeGuid)
                                                select new EmployeeWorkExperiance
                                                {
                                                    // DateRangeStart, DateRangeEnd and ServiceYear are
                                                    // copied as stored; nothing here derives ServiceYear
                                                    // from the date range.
                                                    Id = ewe.Id,
                                                    EmployeeGuid = ewe.EmployeeGuid,
                                                    CompanyName = ewe.CompanyName,
                                                    JobTitle = ewe.JobTitle,
                                                    DateRangeStart = ewe.DateRangeStart,
                                                    DateRangeEnd = ewe.DateRangeEnd,
                                                    ServiceYear = ewe.ServiceYear,
                                                    Remarks = ewe.Remarks,
                                                    JobDescription = ewe.JobDescription
                                                }).ToListAsync();




            // Unlike the other two methods, no message text is passed to the error response here.
            if (employeeWorkExperiance == null && ThrowException) throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.NotFound, null, null));
            return (employeeWorkExperiance);
        }
    }
}
