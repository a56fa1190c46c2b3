/*
 * Provides get, list, create, update and delete operations for several payroll record kinds:
 * default allowance/deduction definitions, reward/penalty records, wages masters and wages
 * allowance details, plus a delete for allowance/deduction item definitions and a single lookup
 * for wages deduction details. Single-record getters read through the matching repository, and
 * when the record is missing and ThrowException is true they throw an AppException with
 * RecordNotFound. Create methods build the entity with _employeesFactory from the request and then
 * call an insert helper. Update methods load the record with its getter, let the factory map the
 * request onto it, then call an update helper. Delete methods look the record up first, then
 * either remove matching rows permanently through the repository or hand the loaded entity to a
 * delete helper.
 */
using BlueSky.Core;
using BlueSky.Service;
using Microsoft.EntityFrameworkCore;
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Factories;
using SecuritySystem.Api.Models.Employees;
using SecuritySystem.Api.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SecuritySystem.Api.Services
{
    public partial class EmployeeService : IEmployeeService
    {

        #region Methods
        /// <summary>
        /// The lookup runs with ActiveOnly false before either branch, so an inactive definition
        /// can still be deleted. The permanent branch queries by AditemCode with includeDeleted
        /// true, so rows that were already soft-deleted are removed as well.
        /// </summary>
        public async Task DeletEmployeeAllowancesDeductionItemDefAsync(string AditemCode, bool deletePermentatly)
        {
            try
            {
                var itemDef = await GetEmployeeAllowancesDeductionItemDefAsync(AditemCode, ActiveOnly: false);
                if (deletePermentatly)
                {
                    var item_entity = await _employeeallowancedeductionitemdefRepository.GetAllAsync(query =>
                   {
                       query = query.Where(x => x.AditemCode == AditemCode);
                       return query;
                   }, includeDeleted: true);
                    await _employeeallowancedeductionitemdefRepository.DeleteAsync(item_entity, DeletePermanently: true);
                }
                else
                {
                    await EmployeeAllowancesDeductionItemDefDeleteAsync(itemDef, deletePermentatly);
                }
            }
            catch (Exception e)
            {

                // Any exception raised in either branch is replaced by a DatabaseFaluir response
                // that wraps the original exception, so callers do not see its original type.
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DatabaseFaluir, e));
            }
        }
        /// <summary>
        /// The three filter flags are passed straight to the repository. With ThrowException false
        /// a missing id returns null instead of throwing.
        /// </summary>
        public async Task<EmployeeDefaultAllowanceDeductionDef> GetEmployeeDefaultAllowanceDeductionDefAsync(int id,
           bool ThrowException = true,
           bool ActiveOnly = true,
           bool includeDeleted = false,
           bool DeletedOnly = false,
           bool UpdateViewCount = false)
        {
            var employeeDefaultAllowanceDeduction = await _employeedefaultallowancedeductionRepository.GetByIdAsync(id, includeDeleted, ActiveOnly, DeletedOnly);
            if (employeeDefaultAllowanceDeduction == null && ThrowException)
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.RecordNotFound, message: "not found."));
            return employeeDefaultAllowanceDeduction;
        }


        /// <summary>
        /// The filter lambda returns the query unchanged, so only the command's IncludeDeleted,
        /// ActiveOnly and DeletedOnly flags narrow the result. Page 0 with a page size of
        /// int.MaxValue returns every match as one page.
        /// </summary>
        public async Task<IPagedList<EmployeeDefaultAllowanceDeductionDef>> GetAllEmployeeDefaultAllowanceDeductionDefAsync(EmployeeDefaultAllowanceDeductionSearchCommand command)
        {
            return await _employeedefaultallowancedeductionRepository.GetAllPagedAsync(
                query =>
                {
                    return query;
                },
                pageIndex: 0,
                pageSize: int.MaxValue,
                getOnlyTotalCount: false,
                includeDeleted: command.IncludeDeleted,
                activeOnly: command.ActiveOnly,
                deletedOnly: command.DeletedOnly);
        }
        public async Task<EmployeeDefaultAllowanceDeductionDef> CreateEmployeeDefaultAllowanceDeductionDefAsync(EmployeeDefaultAllowanceDeductionUpdateRequest model)
        {
            // The factory is called with a null entity, and whatever it returns becomes the record
            // that is inserted.
            EmployeeDefaultAllowanceDeductionDef defaultAllowanceDeduction = null;
            try
            {
                defaultAllowanceDeduction = await _employeesFactory.PrepareEmployeeDefaultAllowanceDeductionDefUpdateRequestAsync(defaultAllowanceDeduction, model);
                // The mapping runs after the factory call, so the factory sees the request's
                // original wording. Matching ignores case, so "Monthly" and "MONTHLY" both become
                // "M". Any other value, including a code that is already "M", is stored as sent. A
                // null RecursiveType throws at ToLower, and the catch reports that as
                // DatabaseFaluir.
                if (model.RecursiveType.ToLower().Equals("monthly"))
                {
                    model.RecursiveType = "M";
                }
                else if (model.RecursiveType.ToLower().Equals("quarterly")) { model.RecursiveType = "Q"; }
                else if (model.RecursiveType.ToLower().Equals("yearly")) { model.RecursiveType = "Y"; }
                else if (model.RecursiveType.ToLower().Equals("once")) { model.RecursiveType = "O"; }
                // "Allowance" in any case becomes "A" and "deduction" becomes "D". Other values
                // pass through unchanged. The request model itself is changed, so the caller's
                // object holds the codes afterwards.
                if (model.DefaultItemType.ToLower().Equals("allowance")) { model.DefaultItemType = "A"; }
                else if (model.DefaultItemType.ToLower().Equals("deduction")) { model.DefaultItemType = "D"; }
                // These assignments overwrite whatever the factory set for the two fields, so the
                // stored values are the translated codes.
                defaultAllowanceDeduction.RecursiveType = model.RecursiveType;
                defaultAllowanceDeduction.DefaultItemType = model.DefaultItemType;
                // If the insert fails, the catch below converts the failure into a DatabaseFaluir
                // AppException.
                await EmployeeDefaultAllowanceDeductionDefInsertAsync(defaultAllowanceDeduction);
                return defaultAllowanceDeduction;
            }
            catch (Exception e)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DatabaseFaluir, e));
            }
        }
        /// <summary>
        /// There is no try/catch here, so a RecordNotFound from the getter reaches the caller
        /// unchanged. The getter runs with its default ActiveOnly true, so an inactive record is
        /// reported as not found and cannot be updated through this method.
        /// </summary>
        public async Task<EmployeeDefaultAllowanceDeductionDef> UpdateEmployeeDefaultAllowanceDeductionDefFromModelAsync(EmployeeDefaultAllowanceDeductionUpdateRequest model, int id)
        {
            var employeeDefaultAllowanceDeductionDef = await GetEmployeeDefaultAllowanceDeductionDefAsync(id);
            employeeDefaultAllowanceDeductionDef = await _employeesFactory.PrepareEmployeeDefaultAllowanceDeductionDefUpdateRequestAsync(employeeDefaultAllowanceDeductionDef, model);
            // The same case-insensitive word-to-code mapping as in the create path. A null value
            // throws NullReferenceException directly, because nothing here catches it.
            if (model.RecursiveType.ToLower().Equals("monthly"))
            {
                model.RecursiveType = "M";
            }
            else if (model.RecursiveType.ToLower().Equals("quarterly")) { model.RecursiveType = "Q"; }
            else if (model.RecursiveType.ToLower().Equals("yearly")) { model.RecursiveType = "Y"; }
            else if (model.RecursiveType.ToLower().Equals("once")) { model.RecursiveType = "O"; }
            if (model.DefaultItemType.ToLower().Equals("allowance")) { model.DefaultItemType = "A"; }
            else if (model.DefaultItemType.ToLower().Equals("deduction")) { model.DefaultItemType = "D"; }
            employeeDefaultAllowanceDeductionDef.RecursiveType = model.RecursiveType;
            employeeDefaultAllowanceDeductionDef.DefaultItemType = model.DefaultItemType;
            // The update helper receives the entity that was loaded by id and then mapped by the
            // factory.
            await EmployeeDefaultAllowanceDeductionDefUpdateAsync(employeeDefaultAllowanceDeductionDef);
            return employeeDefaultAllowanceDeductionDef;
        }
        /// <summary>
        /// The lookup with ActiveOnly false lets an inactive record be deleted. A missing id makes
        /// the getter throw RecordNotFound, and the catch below re-wraps that as DatabaseFaluir.
        /// </summary>
        public async Task DeletEmployeeDefaultAllowanceDeductionDefAsync(int id, bool deletePermentatly)
        {
            try
            {
                var defaultAllowanceDeduction = await GetEmployeeDefaultAllowanceDeductionDefAsync(id, ActiveOnly: false);
                if (deletePermentatly)
                {
                    // Re-querying by id with includeDeleted true yields the row collection that
                    // DeleteAsync takes for permanent removal.
                    var item_entity = await _employeedefaultallowancedeductionRepository.GetAllAsync(query =>
                   {
                       query = query.Where(x => x.Id == id);
                       return query;
                   }, includeDeleted: true);
                    await _employeedefaultallowancedeductionRepository.DeleteAsync(item_entity, DeletePermanently: true);
                }
                else
                {
                    // In this branch deletePermentatly is always false, so the helper receives
                    // false together with the entity that was already loaded.
                    await EmployeeDefaultAllowanceDeductionDefDeleteAsync(defaultAllowanceDeduction, deletePermentatly);
                }
            }
            catch (Exception e)
            {

                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DatabaseFaluir, e));
            }
        }
        /// <summary>
        /// Follows the same lookup and not-found rule as the default allowance/deduction getter,
        /// here for reward/penalty records by Id.
        /// </summary>
        public async Task<EmployeeRewardPenalty> GetEmployeeRewardPenaltyAsync(int id,
           bool ThrowException = true,
           bool ActiveOnly = true,
           bool includeDeleted = false,
           bool DeletedOnly = false,
           bool UpdateViewCount = false)
        {
            var employeeRewardPenalty = await _employeerewardpenaltyRepository.GetByIdAsync(id, includeDeleted, ActiveOnly, DeletedOnly);
            if (employeeRewardPenalty == null && ThrowException)
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.RecordNotFound, message: "not found."));
            return employeeRewardPenalty;
        }


        /// <summary>
        /// Returns every reward/penalty that matches the command's flags as a single page, with no
        /// further filtering.
        /// </summary>
        public async Task<IPagedList<EmployeeRewardPenalty>> GetAllEmployeeRewardPenaltyAsync(EmployeeRewardPenaltySearchCommand command)
        {
            return await _employeerewardpenaltyRepository.GetAllPagedAsync(
                query =>
                {
                    return query;
                },
                pageIndex: 0,
                pageSize: int.MaxValue,
                getOnlyTotalCount: false,
                includeDeleted: command.IncludeDeleted,
                activeOnly: command.ActiveOnly,
                deletedOnly: command.DeletedOnly);
        }
        /// <summary>
        /// Creates a reward/penalty from a null starting entity via the factory.
        /// </summary>
        public async Task<EmployeeRewardPenalty> CreateEmployeeRewardPenaltyAsync(EmployeeRewardPenaltyUpdateRequest model)
        {
            EmployeeRewardPenalty rewardpenalty = null;
            try
            {
                rewardpenalty = await _employeesFactory.PrepareEmployeeRewardPenaltyUpdateRequestAsync(rewardpenalty, model);
                // Supervisor, FileGuid and FileUploadTime are copied from the request after the
                // factory runs, so the request's values win. The update path does not repeat these
                // copies, so on update these fields change only if the factory maps them.
                rewardpenalty.Supervisor = model.Supervisor;
                rewardpenalty.FileGuid = model.FileGuid;
                rewardpenalty.FileUploadTime = model.FileUploadTime;
                await EmployeeRewardPenaltyInsertAsync(rewardpenalty);
                return rewardpenalty;
            }
            catch (Exception e)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DatabaseFaluir, e));
            }
        }
        /// <summary>
        /// Exceptions are not wrapped here. A missing or inactive id throws RecordNotFound from the
        /// getter, because it runs with ActiveOnly true.
        /// </summary>
        public async Task<EmployeeRewardPenalty> UpdateEmployeeRewardPenaltyFromModelAsync(EmployeeRewardPenaltyUpdateRequest model, int id)
        {
            var rewardpenalty = await GetEmployeeRewardPenaltyAsync(id);
            rewardpenalty = await _employeesFactory.PrepareEmployeeRewardPenaltyUpdateRequestAsync(rewardpenalty, model);
            await EmployeeRewardPenaltyUpdateAsync(rewardpenalty);
            return rewardpenalty;
        }
        public async Task DeleteEmployeeRewardPenaltyAsync(int id, bool deletePermentatly)
        {
            try
            {
                // The lookup ignores the active flag, so inactive records can be deleted. A
                // missing id ends up as a DatabaseFaluir AppException through the catch.
                var rewardPenalty = await GetEmployeeRewardPenaltyAsync(id, ActiveOnly: false);
                if (deletePermentatly)
                {
                    // The query matches by Id and includes soft-deleted rows, and every match is
                    // removed permanently.
                    var rp_entity = await _employeerewardpenaltyRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.Id == id);
                        return query;
                    }, includeDeleted: true);
                    await _employeerewardpenaltyRepository.DeleteAsync(rp_entity, DeletePermanently: true);
                }
                else
                {
                    await EmployeeRewardPenaltyDeleteAsync(rewardPenalty, deletePermentatly);
                }
            }
            catch (Exception e)
            {

                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DatabaseFaluir, e));
            }
        }

        /// <summary>
        /// The filter is on the record's EmployeeGuid, and deleted rows are always
        /// excluded. The flag parameters are ignored. When nothing matches, the result is an empty
        /// list rather than an exception.
        /// </summary>
        public async Task<IList<EmployeeRewardPenalty>> GetEmployeeRewardPenaltyByGuidAsync(Guid employeeGuid,
          bool ThrowException = true,
          bool ActiveOnly = true,
          bool includeDeleted = false,
          bool DeletedOnly = false,
          bool UpdateViewCount = false)
        {
            var getRewards = await _employeerewardpenaltyRepository.GetAllAsync(query =>
            {
                query = query.Where(x => x.EmployeeGuid == employeeGuid);
                return query;
            }
            , includeDeleted: false);
            return getRewards;
        }
        /// <summary>
        /// Wages masters are keyed by the WagesDateCode string rather than a numeric id. Lookup
        /// uses first-or-default, so if several rows share a code, only the first is returned.
        /// </summary>
        public async Task<EmployeeWagesMaster> GetEmployeeWagesMasterAsync(string WagesDateCode,
           bool ThrowException = true,
           bool ActiveOnly = true,
           bool includeDeleted = false,
           bool DeletedOnly = false,
           bool UpdateViewCount = false)
        {
            var employeeWagesMaster = await _employeewagesmasterRepository.GetByExpressionFirstOrDefaultAsync(d => d.WagesDateCode == WagesDateCode, includeDeleted, ActiveOnly, DeletedOnly);
            if (employeeWagesMaster == null && ThrowException)
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.RecordNotFound, message: "not found."));
            return employeeWagesMaster;
        }


        /// <summary>
        /// Lists all wages masters allowed by the command's flags as one unbounded page.
        /// </summary>
        public async Task<IPagedList<EmployeeWagesMaster>> GetAllEmployeeWagesMasterAsync(EmployeeWagesMasterSearchCommand command)
        {
            return await _employeewagesmasterRepository.GetAllPagedAsync(
                query =>
                {
                    return query;
                },
                pageIndex: 0,
                pageSize: int.MaxValue,
                getOnlyTotalCount: false,
                includeDeleted: command.IncludeDeleted,
                activeOnly: command.ActiveOnly,
                deletedOnly: command.DeletedOnly);
        }
        /// <summary>
        /// Uses the same factory-then-insert pattern, with failures reported as DatabaseFaluir.
        /// </summary>
        public async Task<EmployeeWagesMaster> CreateEmployeeWagesMasterAsync(EmployeeWagesMasterUpdateRequest model)
        {
            EmployeeWagesMaster wagesmaster = null;
            try
            {
                wagesmaster = await _employeesFactory.PrepareEmployeeWagesMasterUpdateRequestAsync(wagesmaster, model);
                await EmployeeWagesMasterInsertAsync(wagesmaster);
                return wagesmaster;
            }
            catch (Exception e)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DatabaseFaluir, e));
            }
        }
        public async Task<EmployeeWagesMaster> UpdateEmployeeWagesMasterFromModelAsync(EmployeeWagesMasterUpdateRequest model, string WagesDateCode)
        {
            // Loads by code with ActiveOnly true, so an inactive or missing code throws
            // RecordNotFound before the factory runs.
            var wagesMaster = await GetEmployeeWagesMasterAsync(WagesDateCode);
            wagesMaster = await _employeesFactory.PrepareEmployeeWagesMasterUpdateRequestAsync(wagesMaster, model);
            await EmployeeWagesMasterUpdateAsync(wagesMaster);
            return wagesMaster;
        }
        public async Task DeleteEmployeeWagesMasterAsync(string WagesDateCode, bool deletePermentatly)
        {
            try
            {
                // The lookup uses only the first row for the code, but the permanent branch below
                // deletes every row with that code, including soft-deleted ones. For example, two
                // rows sharing a code are both removed permanently.
                var wagesMaster = await GetEmployeeWagesMasterAsync(WagesDateCode, ActiveOnly: false);
                if (deletePermentatly)
                {
                    var wagesMasters = await _employeewagesmasterRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.WagesDateCode == WagesDateCode);
                        return query;
                    }, includeDeleted: true);
                    await _employeewagesmasterRepository.DeleteAsync(wagesMasters, DeletePermanently: true);
                }
                else
                {
                    // The soft-delete path acts only on the single row returned by the lookup.
                    await EmployeeWagesMasterDeleteAsync(wagesMaster, deletePermentatly);
                }
            }
            catch (Exception e)
            {

                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DatabaseFaluir, e));
            }
        }

        /// <summary>
        /// Allowance details are found by RecId through an expression rather than by primary key.
        /// The flags and the not-found rule match the other getters.
        /// </summary>
        public async Task<EmployeeWagesAllowanceDetail> GetEmployeeWagesAllowanceDetailAsync(int Recid,
           bool ThrowException = true,
           bool ActiveOnly = true,
           bool includeDeleted = false,
           bool DeletedOnly = false,
           bool UpdateViewCount = false)
        {
            var employeeWagesAllowanceDetail = await _employeewagesallowanceRepository.GetByExpressionFirstOrDefaultAsync(d => d.RecId == Recid, includeDeleted, ActiveOnly, DeletedOnly);
            if (employeeWagesAllowanceDetail == null && ThrowException)
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.RecordNotFound, message: "not found."));
            return employeeWagesAllowanceDetail;
        }


        /// <summary>
        /// Returns all allowance details allowed by the command's flags in a single page.
        /// </summary>
        public async Task<IPagedList<EmployeeWagesAllowanceDetail>> GetAllEmployeeWagesAllowanceDetailAsync(EmployeeWagesAllowanceDetailSearchCommand command)
        {
            return await _employeewagesallowanceRepository.GetAllPagedAsync(
                query =>
                {
                    return query;
                },
                pageIndex: 0,
                pageSize: int.MaxValue,
                getOnlyTotalCount: false,
                includeDeleted: command.IncludeDeleted,
                activeOnly: command.ActiveOnly,
                deletedOnly: command.DeletedOnly);
        }
        /// <summary>
        /// Builds the allowance detail from a null starting entity through the factory and inserts
        /// it. Failures become DatabaseFaluir.
        /// </summary>
        public async Task<EmployeeWagesAllowanceDetail> CreateEmployeeWagesAllowanceDetailAsync(EmployeeWagesAllowanceDetailUpdateRequest model)
        {
            EmployeeWagesAllowanceDetail wagesAllowance = null;
            try
            {
                wagesAllowance = await _employeesFactory.PrepareEmployeeWagesAllowanceDetailUpdateRequestAsync(wagesAllowance, model);
                await EmployeeWagesAllowanceDetailInsertAsync(wagesAllowance);
                return wagesAllowance;
            }
            catch (Exception e)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DatabaseFaluir, e));
            }
        }
        /// <summary>
        /// Exceptions propagate unwrapped here. The getter's default ActiveOnly true blocks updates
        /// to inactive details.
        /// </summary>
        public async Task<EmployeeWagesAllowanceDetail> UpdateEmployeeWagesAllowanceDetailFromModelAsync(EmployeeWagesAllowanceDetailUpdateRequest model, int Recid)
        {
            var wagesAllowance = await GetEmployeeWagesAllowanceDetailAsync(Recid);
            wagesAllowance = await _employeesFactory.PrepareEmployeeWagesAllowanceDetailUpdateRequestAsync(wagesAllowance, model);

            await EmployeeWagesAllowanceDetailUpdateAsync(wagesAllowance);
            return wagesAllowance;
        }
        /// <summary>
        /// A missing RecId makes the getter throw, and the catch re-wraps that as DatabaseFaluir.
        /// </summary>
        public async Task DeleteEmployeeWagesAllowanceDetailAsync(int Recid, bool deletePermentatly)
        {
            try
            {
                var wagesAllowance = await GetEmployeeWagesAllowanceDetailAsync(Recid, ActiveOnly: false);
                if (deletePermentatly)
                {
                    // Every row with this RecId, including soft-deleted ones, is removed
                    // permanently.
                    var wagesAllowances = await _employeewagesallowanceRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.RecId == Recid);
                        return query;
                    }, includeDeleted: true);
                    await _employeewagesallowanceRepository.DeleteAsync(wagesAllowances, DeletePermanently: true);
                }
                else
                {
                    // In this branch the delete helper receives deletePermentatly as false.
                    await EmployeeWagesAllowanceDetailDeleteAsync(wagesAllowance, deletePermentatly);
                }
            }
            catch (Exception e)
            {

                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DatabaseFaluir, e));
            }
        }
        /// <summary>
        /// Filters on EmployeeGuid and always excludes deleted rows, whatever the flag parameters
        /// say. No match gives an empty list rather than an exception.
        /// </summary>
        public async Task<IList<EmployeeWagesAllowanceDetail>> GetEmployeeWagesAllowanceDetailByGuidAsync(Guid employeeGuid,
          bool ThrowException = true,
          bool ActiveOnly = true,
          bool includeDeleted = false,
          bool DeletedOnly = false,
          bool UpdateViewCount = false)
        {
            var wagesAllowances = await _employeewagesallowanceRepository.GetAllAsync(query =>
            {
                query = query.Where(x => x.EmployeeGuid == employeeGuid);
                return query;
            }
            , includeDeleted: false);
            return wagesAllowances;
        }
        /// <summary>
        /// Deduction details are looked up by RecId with the same flag handling. A missing record
        /// throws RecordNotFound unless ThrowException is false, in which case null is returned.
        /// </summary>
        public async Task<EmployeeWagesDeductionDetail> GetEmployeeWagesDeductionDetailAsync(int Recid,
           bool ThrowException = true,
           bool ActiveOnly = true,
           bool includeDeleted = false,
           bool DeletedOnly = false,
           bool UpdateViewCount = false)
        {
            var employeeWagesDeductionDetail = await _employeewagesdeductionRepository.GetByExpressionFirstOrDefaultAsync(d => d.RecId == Recid, includeDeleted, ActiveOnly, DeletedOnly);
            if (employeeWagesDeductionDetail == null && ThrowException)
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.RecordNotFound, message: "not found."));
            return employeeWagesDeductionDetail;
        }

        #endregion
    }
}
