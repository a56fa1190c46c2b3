/*
 * Provides create, read, update and delete operations for wage deduction details, employee leaves,
 * leave type definitions, leave approvals and annual leave history, and read operations for
 * holiday definitions, each through its own repository. The single-record reads that are defined
 * here match one key and throw an AppException with ERR_NOT_EXISTS when nothing is found, unless
 * the caller asks for null instead. Creates and updates pass through the employees factory, which
 * fills an entity from the request model, and then a matching insert or update helper saves it.
 * Deletes load the record first. They then either remove every row with that key straight from the
 * repository or hand the record to a soft-delete helper.
 */
using AutoMapper;
using BlueSky.Core;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Factories;
using SecuritySystem.Api.Models.Employees;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace SecuritySystem.Api.Services
{
    public partial class EmployeeService : IEmployeeService
    {
        /// <summary>
        /// Returns all matching wage deduction rows in a single page. Page index 0 with page size
        /// int.MaxValue means no real paging happens. Only the command's IncludeDeleted, ActiveOnly
        /// and DeletedOnly flags reach the repository, and the identity lambda adds no filter of
        /// its own.
        /// </summary>
        public async Task<IPagedList<EmployeeWagesDeductionDetail>> GetAllEmployeeWagesDeductionDetailAsync(EmployeeWagesDeductionDetailSearchCommand command)
        {

            var result = await _employeewagesdeductionRepository.GetAllPagedAsync(query => { return query; },
                               0,
                               int.MaxValue,
                               false,
                               command.IncludeDeleted,
                               command.ActiveOnly,
                               command.DeletedOnly);

            return result;
        }


        /// <summary>
        /// Builds a wage deduction from the request and inserts it. The factory receives a null
        /// entity here, while the update path passes an existing one. The entity the factory
        /// returns is the one inserted and returned. Any failure while building or saving is
        /// rethrown as an AppException with DATA_SERVER_ERROR and the original exception attached.
        /// </summary>
        public async Task<EmployeeWagesDeductionDetail> CreateEmployeeWagesDeductionDetailAsync(EmployeeWagesDeductionDetailUpdateRequest model)
        {
            EmployeeWagesDeductionDetail? wagesDeduction = null;

            try
            {
                wagesDeduction = await _employeesFactory.PrepareEmployeeWagesDeductionDetailUpdateRequestAsync(wagesDeduction, model);
                await EmployeeWagesDeductionDetailInsertAsync(wagesDeduction);
                return wagesDeduction;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DATA_SERVER_ERROR, exception: ex));
            }

        }



        /// <summary>
        /// Loads the row by Recid, lets the factory copy the request onto it, saves it and returns
        /// it. This method has no try/catch, so exceptions from the lookup, the factory or the save
        /// reach the caller unwrapped, unlike in create and delete.
        /// </summary>
        public async Task<EmployeeWagesDeductionDetail> UpdateEmployeeWagesDeductionDetailrFromModelAsync(
            EmployeeWagesDeductionDetailUpdateRequest model, int Recid)
        {

            EmployeeWagesDeductionDetail wagesDeduction = await GetEmployeeWagesDeductionDetailAsync(Recid);
            wagesDeduction = await _employeesFactory.PrepareEmployeeWagesDeductionDetailUpdateRequestAsync(wagesDeduction, model);
            await EmployeeWagesDeductionDetailUpdateAsync(wagesDeduction);
            return wagesDeduction;
        }

        /// <summary>
        /// Removes the wage deduction with the given Recid, either permanently through the
        /// repository or through the soft-delete helper when deletePermentatly is false.
        /// </summary>
        public async Task DeleteEmployeeWagesDeductionDetailAsync(int Recid, bool deletePermentatly)
        {
            try
            {

                // The record is loaded before either branch runs. The soft-delete path passes this
                // loaded instance on.
                var wagesDeduction = await GetEmployeeWagesDeductionDetailAsync(Recid, true, false);
                if (deletePermentatly)
                {
                    // The permanent path queries again by RecId and deletes the whole result set,
                    // so every row with that RecId is removed, not only the loaded one. The return
                    // that follows keeps the soft-delete call from also running.
                    var wagesDeductions = await _employeewagesdeductionRepository
                  .GetAllAsync(query =>
                  {
                      query = query.Where(x => x.RecId == Recid);
                      return query;
                  });
                    await _employeewagesdeductionRepository.DeleteAsync(wagesDeductions);
                    return;
                }
                await EmployeeWagesDeductionDetailDeleteAsync(wagesDeduction!,deletePermentatly);
            }
            catch (Exception ex)
            {
                // Every failure in this method, including one raised by the lookup, is rethrown as
                // DATA_SERVER_ERROR with the original exception inside.
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DATA_SERVER_ERROR, exception: ex));
            }

        }





        /// <summary>
        /// Returns the first leave whose LeaveId matches, filtered by the includeDeleted,
        /// ActiveOnly and DeletedOnly flags. When ThrowException is true, the default, a miss
        /// throws an AppException with ERR_NOT_EXISTS and the message "not found.". When it is
        /// false, a miss returns null. For example, GetEmployeeLeaveAsync(5, false) returns null
        /// when no active leave 5 exists.
        /// </summary>
        public async Task<EmployeeLeave?> GetEmployeeLeaveAsync(int leaveid,
    bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var data = await _employeeLeaveRepository.GetByExpressionFirstOrDefaultAsync(
                d => d.LeaveId == leaveid, includeDeleted, ActiveOnly, DeletedOnly);

            if (data == null && ThrowException)
            {
                // The error response has no inner exception, so only the code and the message
                // describe the miss.
                var errExceptionResponse = _workContext.GetErrorExceptionResponse(ErrorCode.ERR_NOT_EXISTS, exception: null!, message:"not found.");
                throw new AppException(errExceptionResponse);
            }
            return data;
        }


         /// <summary>
         /// Lists leaves with the same unpaged call as the wage deduction list. Every leave that
         /// matches the three flags comes back in one page.
         /// </summary>
         public async Task<IPagedList<EmployeeLeave>> GetAllEmployeeLeaveAsync(EmployeeLeaveSearchCommandModel command)
        {

            var result = await _employeeLeaveRepository.GetAllPagedAsync(query => { return query; },
                               0,
                               int.MaxValue,
                               false,
                               command.IncludeDeleted,
                               command.ActiveOnly,
                               command.DeletedOnly);

            return result;
        }

        /// <summary>
        /// Creates a leave through the factory with a null starting entity, inserts it and returns
        /// the inserted instance. Failures come back as DATA_SERVER_ERROR.
        /// </summary>
        public async Task<EmployeeLeave> CreateEmployeeLeaveAsync(EmployeeLeaveUpdateRequestModel model)
        {
            EmployeeLeave? leave = null;

            try
            {
                leave = await _employeesFactory.PrepareEmployeeLeaveUpdateRequestModelAsync(leave, model);
                await EmployeeLeaveInsertAsync(leave);
                return leave;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DATA_SERVER_ERROR, exception: ex));
            }
        }

        /// <summary>
        /// Calls GetEmployeeLeaveAsync with its defaults, so a missing or inactive leave throws
        /// ERR_NOT_EXISTS. There is no try/catch, so that error reaches the caller as it is. After
        /// the lookup returns, leave is not null.
        /// </summary>
        public async Task<EmployeeLeave> UpdateEmployeeLeaveFromModelAsync(EmployeeLeaveUpdateRequestModel model, int leaveid)
        {
            var leave = await GetEmployeeLeaveAsync(leaveid);
            leave = await _employeesFactory.PrepareEmployeeLeaveUpdateRequestModelAsync(leave, model);
            await EmployeeLeaveUpdateAsync(leave!);
            return leave!;
        }

        public async Task DeleteEmployeeLeaveAsync(int leaveid, bool deletePermentatly)
        {
            try
            {

                // The arguments set ThrowException to true and ActiveOnly to false. An inactive
                // leave can therefore still be deleted, while a missing one throws. That throw is
                // caught below, so the caller sees DATA_SERVER_ERROR, not ERR_NOT_EXISTS.
                var leave = await GetEmployeeLeaveAsync(leaveid, true, false);
                if (deletePermentatly)
                {
                    // The permanent path deletes every row with this LeaveId in one repository
                    // call, not only the record loaded above.
                    var leaves = await _employeeLeaveRepository
                  .GetAllAsync(query =>
                  {
                      query = query.Where(x => x.LeaveId == leaveid);
                      return query;
                  });
                    await _employeeLeaveRepository.DeleteAsync(leaves);
                    return;
                }
                await EmployeeLeaveDeleteAsync(leave!, deletePermentatly);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DATA_SERVER_ERROR, exception: ex));
            }

        }


        
        /// <summary>
        /// Finds the first leave type definition whose LeaveTypeCode equals the given string, using
        /// the same flags and not-found rule as the leave lookup. With ThrowException set to false,
        /// a miss yields null.
        /// </summary>
        public async Task<LeaveTypeDef?> GetLeaveTypeDefAsync(string LeaveTypeCode,
    bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var data = await _employeeleavetypedefRepository.GetByExpressionFirstOrDefaultAsync(
                d => d.LeaveTypeCode == LeaveTypeCode, includeDeleted, ActiveOnly, DeletedOnly);

            if (data == null && ThrowException)
            {
                var errExceptionResponse = _workContext.GetErrorExceptionResponse(ErrorCode.ERR_NOT_EXISTS, exception: null!, message:"not found.");
                throw new AppException(errExceptionResponse);
            }
            return data;
        }


         /// <summary>
         /// Lists leave type definitions in one unpaged page. Only the command's three deleted and
         /// active flags narrow the rows.
         /// </summary>
         public async Task<IPagedList<LeaveTypeDef>> GetAllLeaveTypeDefAsync(LeaveTypeDefSearchCommand command)
        {

            var result = await _employeeleavetypedefRepository.GetAllPagedAsync(query => { return query; },
                               0,
                               int.MaxValue,
                               false,
                               command.IncludeDeleted,
                               command.ActiveOnly,
                               command.DeletedOnly);

            return result;
        }

        /// <summary>
        /// Creates a leave type definition from the request, starting the factory from null. Any
        /// failure while building or inserting is wrapped as DATA_SERVER_ERROR.
        /// </summary>
        public async Task<LeaveTypeDef> CreateLeaveTypeDefAsync(LeaveTypeDefUpdateRequest model)
        {
            LeaveTypeDef? leaveTypeDef = null;

            try
            {
                leaveTypeDef = await _employeesFactory.PrepareLeaveTypeDefUpdateRequestAsync(leaveTypeDef, model);
                await LeaveTypeDefInsertAsync(leaveTypeDef);
                return leaveTypeDef;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DATA_SERVER_ERROR, exception: ex));
            }
        }

        /// <summary>
        /// The lookup runs with its defaults, so an unknown or inactive LeaveTypeCode throws
        /// ERR_NOT_EXISTS unwrapped before the factory or the save runs.
        /// </summary>
        public async Task<LeaveTypeDef> UpdateLeaveTypeDefFromModelAsync(LeaveTypeDefUpdateRequest model, string LeaveTypeCode)
        {
            var leaveTypeDef = await GetLeaveTypeDefAsync(LeaveTypeCode);
            leaveTypeDef = await _employeesFactory.PrepareLeaveTypeDefUpdateRequestAsync(leaveTypeDef, model);
            await LeaveTypeDefUpdateAsync(leaveTypeDef!);
            return leaveTypeDef!;
        }

        /// <summary>
        /// Loads the definition with ActiveOnly set to false, so inactive definitions can be
        /// deleted too. A missing code throws, and the catch below turns that into
        /// DATA_SERVER_ERROR.
        /// </summary>
        public async Task DeleteLeaveTypeDefAsync(string LeaveTypeCode, bool deletePermentatly)
        {
            try
            {

                var LeaveDef = await GetLeaveTypeDefAsync(LeaveTypeCode, true, false);
                if (deletePermentatly)
                {
                    // The permanent path removes every definition row with this code, so duplicate
                    // codes are deleted together.
                    var Defs = await _employeeleavetypedefRepository
                  .GetAllAsync(query =>
                  {
                      query = query.Where(x => x.LeaveTypeCode == LeaveTypeCode);
                      return query;
                  });
                    await _employeeleavetypedefRepository.DeleteAsync(Defs);
                    return;
                }
                await LeaveTypeDefDeleteAsync(LeaveDef!, deletePermentatly);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DATA_SERVER_ERROR, exception: ex));
            }

        }



        /// <summary>
        /// Unlike the other single reads here, this one passes EmployeeGuid to GetByIdAsync instead
        /// of matching a property in an expression. The flags and the not-found behaviour are the
        /// same as in the other lookups.
        /// </summary>
        public async Task<EmployeeLeaveApproval?> GetEmployeeLeaveApprovalAsync(Guid EmployeeGuid,
    bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var data = await _employeeleaveapprovalRepository.GetByIdAsync(EmployeeGuid, includeDeleted, ActiveOnly, DeletedOnly);

            if (data == null && ThrowException)
            {
                var errExceptionResponse = _workContext.GetErrorExceptionResponse(ErrorCode.ERR_NOT_EXISTS, exception: null!, message: "not found.");
                throw new AppException(errExceptionResponse);
            }
            return data;
        }


        /// <summary>
        /// Lists leave approvals in one unpaged page, filtered only by the command's three flags.
        /// </summary>
        public async Task<IPagedList<EmployeeLeaveApproval>> GetAllEmployeeLeaveApprovalAsync(EmployeeLeaveApprovalSearchCommand command)
        {

            var result = await _employeeleaveapprovalRepository.GetAllPagedAsync(query => { return query; },
                               0,
                               int.MaxValue,
                               false,
                               command.IncludeDeleted,
                               command.ActiveOnly,
                               command.DeletedOnly);

            return result;
        }

        /// <summary>
        /// Creates a leave approval through the factory from a null entity and inserts it. Errors
        /// are wrapped as DATA_SERVER_ERROR.
        /// </summary>
        public async Task<EmployeeLeaveApproval> CreateEmployeeLeaveApprovalAsync(EmployeeLeaveApprovalUpdateRequest model)
        {
            EmployeeLeaveApproval? leaveApproval = null;

            try
            {
                leaveApproval = await _employeesFactory.PrepareEmployeeLeaveApprovalUpdateRequestAsync(leaveApproval, model);
                await EmployeeLeaveApprovalInsertAsync(leaveApproval);
                return leaveApproval;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DATA_SERVER_ERROR, exception: ex));
            }
        }

        /// <summary>
        /// The approval is loaded by EmployeeGuid with the default flags, so a missing or inactive
        /// approval throws ERR_NOT_EXISTS unwrapped before anything is saved.
        /// </summary>
        public async Task<EmployeeLeaveApproval> UpdateEmployeeLeaveApprovalFromModelAsync(EmployeeLeaveApprovalUpdateRequest model, Guid EmployeeGuid)
        {
            var leaveApproval = await GetEmployeeLeaveApprovalAsync(EmployeeGuid);
            leaveApproval = await _employeesFactory.PrepareEmployeeLeaveApprovalUpdateRequestAsync(leaveApproval, model);
            await EmployeeLeaveApprovalUpdateAsync(leaveApproval!);
            return leaveApproval!;
        }

        public async Task DeleteEmployeeLeaveApprovalAsync(Guid employeeGuid, bool deletePermentatly)
        {
            try
            {

                // Loading with ActiveOnly set to false lets inactive approvals be deleted. A
                // missing one throws, and the catch below turns that into DATA_SERVER_ERROR.
                var leaveApproval = await GetEmployeeLeaveApprovalAsync(employeeGuid, true, false);
                if (deletePermentatly)
                {
                    var leaveApprovals = await _employeeleaveapprovalRepository
                  .GetAllAsync(query =>
                  {
                      // The permanent path matches on the guid property, while the lookup above
                      // used GetByIdAsync. The two must refer to the same value for the delete to
                      // remove the loaded approval.
                      query = query.Where(x => x.guid == employeeGuid);
                      return query;
                  });
                    await _employeeleaveapprovalRepository.DeleteAsync(leaveApprovals);
                    return;
                }
                await EmployeeLeaveApprovalDeleteAsync(leaveApproval!, deletePermentatly);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DATA_SERVER_ERROR, exception: ex));
            }

        }





        /// <summary>
        /// An employee can have several history rows, as the delete method shows, and this returns
        /// only the first row that matches EmployeeGuid under the given flags. A miss throws
        /// ERR_NOT_EXISTS unless ThrowException is false.
        /// </summary>
        public async Task<EmployeeAnnualLeaveHistory?> GetEmployeeAnnualLeaveHistoryAsync(Guid EmployeeGuid,
     bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var data = await _employeeannualleavehistoryRepository.GetByExpressionFirstOrDefaultAsync(
                d => d.EmployeeGuid == EmployeeGuid, includeDeleted, ActiveOnly, DeletedOnly);

            if (data == null && ThrowException)
            {
                var errExceptionResponse = _workContext.GetErrorExceptionResponse(ErrorCode.ERR_NOT_EXISTS, exception: null!, message: "not found.");
                throw new AppException(errExceptionResponse);
            }
            return data;
        }


        /// <summary>
        /// Lists annual leave history rows for all employees in one unpaged page, filtered only by
        /// the command's three flags.
        /// </summary>
        public async Task<IPagedList<EmployeeAnnualLeaveHistory>> GetAllEmployeeAnnualLeaveHistoryAsync(EmployeeAnnualLeaveHistorySearchCommand command)
        {

            var result = await _employeeannualleavehistoryRepository.GetAllPagedAsync(query => { return query; },
                               0,
                               int.MaxValue,
                               false,
                               command.IncludeDeleted,
                               command.ActiveOnly,
                               command.DeletedOnly);

            return result;
        }


        /// <summary>
        /// Creates a history row through the factory from a null entity and inserts it. Errors are
        /// wrapped as DATA_SERVER_ERROR.
        /// </summary>
        public async Task<EmployeeAnnualLeaveHistory> CreatEmployeeAnnualLeaveHistoryAsync(EmployeeAnnualLeaveHistoryUpdateRequest model)
        {
            EmployeeAnnualLeaveHistory? annualLeaveHistory = null;

            try
            {
                annualLeaveHistory = await _employeesFactory.PrepareEmployeeAnnualLeaveHistoryUpdateRequestAsync(annualLeaveHistory, model);
                await EmployeeAnnualLeaveHistoryInsertAsync(annualLeaveHistory);
                return annualLeaveHistory;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DATA_SERVER_ERROR, exception: ex));
            }
        }

        /// <summary>
        /// Updates only the single row returned by the lookup, that is, the first match for the
        /// employee, even when the employee has other history rows.
        /// </summary>
        public async Task<EmployeeAnnualLeaveHistory> UpdatEmployeeAnnualLeaveHistoryFromModelAsync(EmployeeAnnualLeaveHistoryUpdateRequest model, Guid EmployeeGuid)
        {
            var annualLeaveHistory = await GetEmployeeAnnualLeaveHistoryAsync(EmployeeGuid);
            annualLeaveHistory= await _employeesFactory.PrepareEmployeeAnnualLeaveHistoryUpdateRequestAsync(annualLeaveHistory, model);
            await EmployeeAnnualLeaveHistoryUpdateAsync(annualLeaveHistory!);
            return annualLeaveHistory!;
        }

        public async Task DeleteEmployeeAnnualLeaveHistoryAsync(Guid EmployeeGuid, bool deletePermentatly)
        {
            try
            {

                // This lookup only checks that at least one row exists for the employee. Both
                // delete paths below then act on all of the employee's rows, not on this one
                // record.
                var annualLeaveHistory = await GetEmployeeAnnualLeaveHistoryAsync(EmployeeGuid, true, false);
                if (deletePermentatly)
                {
                    // The permanent path deletes every history row of the employee in one
                    // repository call.
                    var annualLeaveHistories = await _employeeannualleavehistoryRepository
                  .GetAllAsync(query =>
                  {
                      query = query.Where(x => x.EmployeeGuid == EmployeeGuid);
                      return query;
                  });
                    await _employeeannualleavehistoryRepository.DeleteAsync(annualLeaveHistories);
                    return;
                }
                // Soft delete marks every history row of the employee not yet deleted.
                var activeAnnualLeaveHistories = await _employeeannualleavehistoryRepository.GetAllAsync(query =>
                {
                    query = query.Where(x => x.EmployeeGuid == EmployeeGuid);
                    return query;
                }, includeDeleted: false);
                // Each row goes through the delete helper in turn, one awaited call at a time. If
                // a call fails partway, the rows before it have already been handled and the error
                // is wrapped by the catch below.
                foreach (var activeAnnualLeaveHistory in activeAnnualLeaveHistories)
                    await EmployeeAnnualLeaveHistoryDeleteAsync(activeAnnualLeaveHistory, deletePermentatly);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DATA_SERVER_ERROR, exception: ex));
            }

        }



        /// <summary>
        /// Returns the first holiday definition whose HolidaySet matches, under the usual flags. It
        /// throws ERR_NOT_EXISTS on a miss unless ThrowException is false, in which case it returns
        /// null.
        /// </summary>
        public async Task<HolidayDef?> GetHolidayDefAsync(string HolidaySet,
    bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var data = await _employeeholidaydefRepository.GetByExpressionFirstOrDefaultAsync(
                d => d.HolidaySet == HolidaySet, includeDeleted, ActiveOnly, DeletedOnly);

            if (data == null && ThrowException)
            {
                var errExceptionResponse = _workContext.GetErrorExceptionResponse(ErrorCode.ERR_NOT_EXISTS, exception: null!, message: "not found.");
                throw new AppException(errExceptionResponse);
            }
            return data;
        }


        /// <summary>
        /// Lists holiday definitions in one unpaged page. Only the command's IncludeDeleted,
        /// ActiveOnly and DeletedOnly flags are passed to the repository.
        /// </summary>
        public async Task<IPagedList<HolidayDef>> GetAllHolidayDefAsync(HolidayDefSearchCommand command)
        {

            var result = await _employeeholidaydefRepository.GetAllPagedAsync(query => { return query; },
                               0,
                               int.MaxValue,
                               false,
                               command.IncludeDeleted,
                               command.ActiveOnly,
                               command.DeletedOnly);

            return result;
        }






    }



}
