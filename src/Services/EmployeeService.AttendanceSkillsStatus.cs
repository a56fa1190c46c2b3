/*
 * Persistence and lookup code for the employee service, covering leave approvals, annual leave
 * history, holiday definitions, overtime approvals and details, taxation, work experience,
 * licences, attendance, skills, status definitions and system general definitions. Private helpers
 * each wrap one repository insert, update or delete and turn any exception into an AppException
 * built from the work context. This way callers see a single exception type. The public
 * attendance, skill and status methods share one path: a getter loads the record and raises
 * notFound when it is absent. Create and update pass the entity through the employees factory to
 * fill it from a request model before it is persisted. Delete first checks that the record exists,
 * then either removes all matching rows permanently in one repository call or deletes
 * non-permanently through a helper.
 */
using AutoMapper;
using BlueSky.Core;
using BlueSky.Service;
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Factories;
using SecuritySystem.Api.Models.Employees;
namespace SecuritySystem.Api.Services
{
    public partial class EmployeeService : IEmployeeService
    {
        #region employee leave

        /// <summary>
        /// Any repository failure is rethrown as an AppException whose text is the error list
        /// response for ErrorCode.unKnown, carrying the original exception message as a string.
        /// Every update helper in this file uses this form. The insert and delete helpers instead
        /// pass the caught exception to GetErrorExceptionResponse with a specific code.
        /// </summary>
        private async Task EmployeeLeaveApprovalUpdateAsync(EmployeeLeaveApproval leaveApproval)
        {
            try
            {
                await _employeeleaveapprovalRepository.UpdateAsync(leaveApproval);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.errorList.Response(ErrorCode.unKnown, ex.Message, null)
                    .ToString());
            }
        }

        /// <summary>
        /// rDelete is forwarded as DeletePermanently, so true asks the repository for a permanent
        /// removal and false for a non-permanent one. A failure becomes an AppException coded
        /// deleteException with the caught exception attached.
        /// </summary>
        private async Task EmployeeLeaveApprovalDeleteAsync(EmployeeLeaveApproval leaveApproval, bool rDelete)
        {
            try
            {
                await _employeeleaveapprovalRepository.DeleteAsync(leaveApproval, DeletePermanently: rDelete);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.deleteException, ex));
            }
        }

        #endregion employee leave



        #region employee annualleave
        /// <summary>
        /// Inserts one annual leave history row. A repository exception is converted to an
        /// AppException coded insertException, so callers only need to catch AppException.
        /// </summary>
        private async Task EmployeeAnnualLeaveHistoryInsertAsync(EmployeeAnnualLeaveHistory annualLeaveHistory)
        {
            try
            {
                await _employeeannualleavehistoryRepository.InsertAsync(annualLeaveHistory);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.insertException, ex));
            }
        }

        /// <summary>
        /// Uses the same update pattern as the leave approval helper: the exception message travels
        /// inside an unKnown error response string rather than as an attached exception.
        /// </summary>
        private async Task EmployeeAnnualLeaveHistoryUpdateAsync(EmployeeAnnualLeaveHistory annualLeaveHistory)
        {
            try
            {
                await _employeeannualleavehistoryRepository.UpdateAsync(annualLeaveHistory);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.errorList.Response(ErrorCode.unKnown, ex.Message, null)
                    .ToString());
            }
        }

        /// <summary>
        /// rDelete maps directly onto DeletePermanently. The caught exception is handed to
        /// GetErrorExceptionResponse under deleteException.
        /// </summary>
        private async Task EmployeeAnnualLeaveHistoryDeleteAsync(EmployeeAnnualLeaveHistory annualLeaveHistory, bool rDelete)
        {
            try
            {
                await _employeeannualleavehistoryRepository.DeleteAsync(annualLeaveHistory, DeletePermanently: rDelete);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.deleteException, ex));
            }
        }

        #endregion employee annualleave

        #region holidaydef

        /// <summary>
        /// Inserts a holiday definition through _employeeholidaydefRepository. Failures surface as
        /// insertException AppExceptions.
        /// </summary>
        private async Task HolidayDefInsertAsync(HolidayDef holiday)
        {
            try
            {
                await _employeeholidaydefRepository.InsertAsync(holiday);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.insertException, ex));
            }
        }

        /// <summary>
        /// Follows the shared update form: a failed holiday definition update is reported as
        /// ErrorCode.unKnown with the exception message.
        /// </summary>
        private async Task HolidayDefUpdateAsync(HolidayDef holiday)
        {
            try
            {
                await _employeeholidaydefRepository.UpdateAsync(holiday);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.errorList.Response(ErrorCode.unKnown, ex.Message, null)
                    .ToString());
            }
        }

        /// <summary>
        /// Removes a holiday definition, permanently when rDelete is true. Failures are coded
        /// deleteException.
        /// </summary>
        private async Task HolidayDefDeleteAsync(HolidayDef holiday, bool rDelete)
        {
            try
            {
                await _employeeholidaydefRepository.DeleteAsync(holiday, DeletePermanently: rDelete);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.deleteException, ex));
            }
        }

        #endregion employee holidaydef

        #region employee overtimeapproval

        /// <summary>
        /// Inserts an overtime approval. Any repository exception is rewrapped as insertException.
        /// </summary>
        private async Task EmployeeOverTimeApprovalInsertAsync(EmployeeOverTimeApproval ovetime)
        {
            try
            {
                await _employeeovertimeapprovalRepository.InsertAsync(ovetime);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.insertException, ex));
            }
        }

        /// <summary>
        /// Updates an overtime approval. Errors are reported under ErrorCode.unKnown with the
        /// message text only.
        /// </summary>
        private async Task EmployeeOverTimeApprovalUpdateAsync(EmployeeOverTimeApproval ovetime)
        {
            try
            {
                await _employeeovertimeapprovalRepository.UpdateAsync(ovetime);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.errorList.Response(ErrorCode.unKnown, ex.Message, null)
                    .ToString());
            }
        }

        /// <summary>
        /// Deletes an overtime approval, with rDelete choosing a permanent or non-permanent delete
        /// in the repository.
        /// </summary>
        private async Task EmployeeOverTimeApprovalDeleteAsync(EmployeeOverTimeApproval ovetime, bool rDelete)
        {
            try
            {
                await _employeeovertimeapprovalRepository.DeleteAsync(ovetime, DeletePermanently: rDelete);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.deleteException, ex));
            }
        }

        #endregion employee overtimeapproval

        #region employee overtimedetail


        /// <summary>
        /// Inserts an overtime detail row through its own repository, separate from the approval
        /// repository above.
        /// </summary>
        private async Task EmployeeOverTimeDetailInsertAsync(EmployeeOverTimeDetail ovetime)
        {
            try
            {
                await _employeeovertimedetailRepository.InsertAsync(ovetime);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.insertException, ex));
            }
        }

        /// <summary>
        /// Overtime detail update, with the unKnown-coded error string on failure.
        /// </summary>
        private async Task EmployeeOverTimeDetailUpdateAsync(EmployeeOverTimeDetail ovetime)
        {
            try
            {
                await _employeeovertimedetailRepository.UpdateAsync(ovetime);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.errorList.Response(ErrorCode.unKnown, ex.Message, null)
                    .ToString());
            }
        }

        /// <summary>
        /// Overtime detail delete. rDelete is forwarded as DeletePermanently.
        /// </summary>
        private async Task EmployeeOverTimeDetailDeleteAsync(EmployeeOverTimeDetail ovetime, bool rDelete)
        {
            try
            {
                await _employeeovertimedetailRepository.DeleteAsync(ovetime, DeletePermanently: rDelete);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.deleteException, ex));
            }
        }

        #endregion employee overtimedetail


        #region employee taxation

        /// <summary>
        /// Taxation insert. A failure becomes an insertException AppException.
        /// </summary>
        private async Task EmployeeTaxationInsertAsync(EmployeeTaxation taxation)
        {
            try
            {
                await _employeeTaxationRepository.InsertAsync(taxation);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.insertException, ex));
            }
        }

        /// <summary>
        /// Taxation update. A failure becomes an unKnown-coded AppException built from the
        /// exception message.
        /// </summary>
        private async Task EmployeeTaxationUpdateAsync(EmployeeTaxation taxation)
        {
            try
            {
                await _employeeTaxationRepository.UpdateAsync(taxation);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.errorList.Response(ErrorCode.unKnown, ex.Message, null)
                    .ToString());
            }
        }

        /// <summary>
        /// Taxation delete, permanent when rDelete is true. A failure is coded deleteException.
        /// </summary>
        private async Task EmployeeTaxationDeleteAsync(EmployeeTaxation taxation, bool rDelete)
        {
            try
            {
                await _employeeTaxationRepository.DeleteAsync(taxation, DeletePermanently: rDelete);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.deleteException, ex));
            }
        }

        #endregion employee taxation

        #region employee workexperience

        /// <summary>
        /// Updates a work experience entity of type EmployeeWorkExperiance through
        /// _employeeworkexperienceRepository. A failure uses the unKnown message form.
        /// </summary>
        private async Task EmployeeWorkExperienceUpdateAsync(EmployeeWorkExperiance workexperience)
        {
            try
            {
                await _employeeworkexperienceRepository.UpdateAsync(workexperience);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.errorList.Response(ErrorCode.unKnown, ex.Message, null)
                    .ToString());
            }
        }


        /// <summary>
        /// Inserts a work experience entity. Exceptions are rewrapped under insertException.
        /// </summary>
        private async Task EmployeeWorkExperienceInsertAsync(EmployeeWorkExperiance workExperience)
        {
            try
            {
                await _employeeworkexperienceRepository.InsertAsync(workExperience);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.insertException, ex));
            }
        }

        /// <summary>
        /// Deletes a work experience entity, with rDelete forwarded as DeletePermanently.
        /// </summary>
        private async Task EmployeeWorkExperienceDeleteAsync(EmployeeWorkExperiance workexperience, bool rDelete)
        {
            try
            {
                await _employeeworkexperienceRepository.DeleteAsync(workexperience, DeletePermanently: rDelete);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.deleteException, ex));
            }
        }

        #endregion employee workexperience


        #region employee licensecertification

        /// <summary>
        /// Inserts a licence or certification through _employeeLicenseCertificateRepository. A
        /// failure is coded insertException.
        /// </summary>
        private async Task EmployeeLicenseCertificationInsertAsync(EmployeeLicenseCertification licenseCertificate)
        {
            try
            {
                await _employeeLicenseCertificateRepository.InsertAsync(licenseCertificate);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.insertException, ex));
            }
        }

        /// <summary>
        /// Licence update, reported under ErrorCode.unKnown with the exception message on failure.
        /// </summary>
        private async Task EmployeeLicenseCertificationUpdateAsync(EmployeeLicenseCertification licenseCertificate)
        {
            try
            {
                await _employeeLicenseCertificateRepository.UpdateAsync(licenseCertificate);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.errorList.Response(ErrorCode.unKnown, ex.Message, null)
                    .ToString());
            }
        }

        /// <summary>
        /// Licence delete. rDelete selects a permanent removal, and failures are coded
        /// deleteException.
        /// </summary>
        private async Task EmployeeLicenseCertificationDeleteAsync(EmployeeLicenseCertification licenseCertificate, bool rDelete)
        {
            try
            {
                await _employeeLicenseCertificateRepository.DeleteAsync(licenseCertificate, DeletePermanently: rDelete);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.deleteException, ex));
            }
        }

        #endregion employee licensecertification

        #region employee attendance

        /// <summary>
        /// Matches on the employee GUID, not on the attendance row's own id, and takes the first
        /// match. If several rows share the GUID, whichever the repository returns first is used.
        /// includeDeleted, ActiveOnly and DeletedOnly are forwarded in that order, and with the
        /// defaults the call asks for active, non-deleted rows.
        /// </summary>
        public async Task<EmployeeAttendance> GetEmployeeAttendanceAsync(Guid EmployeeGuid, bool ThrowException = true,
           bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var attendance = await _employeeAttendanceRepository.GetByExpressionFirstOrDefaultAsync(d=>d.EmployeeGuid==EmployeeGuid, includeDeleted, ActiveOnly, DeletedOnly);

            // A null result raises notFound only when ThrowException is true. Otherwise null is
            // returned, and the caller must check for it.
            if (attendance == null && ThrowException)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.notFound, null, null, "not found."));
            }

            return attendance;
        }

        /// <summary>
        /// Only the command's IncludeDeleted, ActiveOnly and DeletedOnly flags reach the
        /// repository. The query hook returns the query unchanged, so no further filtering is
        /// applied.
        /// </summary>
        public async Task<IPagedList<EmployeeAttendance>> GetAllEmployeeAttendanceAsync(EmployeeAttendanceSearchCommand command)
        {

            // Page index 0 with page size int.MaxValue places every matching row in a single page.
            var attendances = await _employeeAttendanceRepository.GetAllPagedAsync(query =>
            {
                return query;
            }, 0, int.MaxValue, false, command.IncludeDeleted, command.ActiveOnly, command.DeletedOnly);

            return attendances;

        }

        /// <summary>
        /// A null entity is handed to the factory, and whatever the factory returns is inserted and
        /// returned. The same factory method fills an existing entity in the update path.
        /// </summary>
        public async Task<EmployeeAttendance> CreateEmployeeAttendanceAsync(EmployeeAttendanceUpdateRequestModel model)
        {
            EmployeeAttendance attendance = null;
            // The factory call and the insert both run inside this try. Any failure, including an
            // AppException already raised by the insert helper, is rethrown under
            // ErrorCode.unKnown.
            try
            {
                attendance = await _employeesFactory.PrepareEmployeeAttendanceFromUpdateModelAsync(attendance, model);
                await EmployeeAttendanceInsertAsync(attendance);
                return attendance;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.unKnown, ex));
            }

        }

      

        /// <summary>
        /// There is no try block here, so errors keep their original codes. The lookup runs with
        /// ThrowException true, so a missing record stops the update with notFound before the
        /// factory runs.
        /// </summary>
        public async Task<EmployeeAttendance> UpdateEmployeeAttendanceFromModelAsync(EmployeeAttendanceUpdateRequestModel model, Guid EmployeeGuid)
        {
            EmployeeAttendance attendance = await GetEmployeeAttendanceAsync(EmployeeGuid);
            // The factory receives the loaded entity and returns the one to persist. The update
            // helper then writes that returned entity.
            attendance = await _employeesFactory.PrepareEmployeeAttendanceFromUpdateModelAsync(attendance, model);
            await EmployeeAttendanceUpdateAsync(attendance);
            return attendance;
        }

        public async Task DeleteEmployeeAttendanceAsync(Guid EmployeeGuid, bool deletePermentatly)
        {

            try
            {
                // The positional arguments set ThrowException to true and ActiveOnly to false. The
                // existence check therefore accepts inactive records but still raises notFound
                // when nothing qualifies. Because the check sits inside the try, that notFound is
                // rewrapped as unKnown.
                var attendance = await GetEmployeeAttendanceAsync(EmployeeGuid, true, false);

                // The permanent branch loads every attendance row for the employee and removes
                // them in one repository call with DeletePermanently true.
                if (deletePermentatly)
                {
                    var col = await _employeeAttendanceRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.EmployeeGuid == EmployeeGuid);
                        return query;
                    });

                    await _employeeAttendanceRepository.DeleteAsync(col, DeletePermanently: true);
                    // Returning here keeps the non-permanent loop below from running after the
                    // rows are gone.
                    return;
                }

                // includeDeleted false keeps rows that are already deleted out of the loop, so
                // each remaining row is deleted once.
                var activeAttendances = await _employeeAttendanceRepository.GetAllAsync(query =>
                {
                    query = query.Where(x => x.EmployeeGuid == EmployeeGuid);
                    return query;
                }, includeDeleted: false);
                // Each row goes through the attendance delete helper. deletePermentatly is always
                // false at this point, because the true case returned earlier.
                foreach (var activeAttendance in activeAttendances)
                    await EmployeeAttendanceDeleteAsync(activeAttendance, deletePermentatly);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.unKnown, ex));
            }
        }



        /// <summary>
        /// Looks up a skill by its primary id through GetByIdAsync and forwards the same three
        /// flags as the attendance getter. A null result raises notFound when ThrowException is
        /// true.
        /// </summary>
        public async Task<EmployeeSkill> GetEmployeeSkillAsync(int SkillId, bool ThrowException = true,
           bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var skill = await _employeeSkillRepository.GetByIdAsync(SkillId, includeDeleted, ActiveOnly, DeletedOnly);

            if (skill == null && ThrowException)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.notFound, null, null, "not found."));
            }

            return skill;
        }

        /// <summary>
        /// As with attendance, the query passes through unchanged and page size int.MaxValue
        /// returns all rows matching the three command flags in one page.
        /// </summary>
        public async Task<IPagedList<EmployeeSkill>> GetAllEmployeeSkillAsync(EmployeeSkillSearchCommand command)
        {

            var skills = await _employeeSkillRepository.GetAllPagedAsync(query =>
            {
                return query;
            }, 0, int.MaxValue, false, command.IncludeDeleted, command.ActiveOnly, command.DeletedOnly);

            return skills;
        }

        /// <summary>
        /// Returns every skill row for the employee GUID. GetAllAsync receives only the query, so
        /// ActiveOnly, includeDeleted and DeletedOnly do not change which rows come back here.
        /// </summary>
        public async Task<IList<EmployeeSkill>> GetEmployeeSkillByGuidAsync(Guid employeeGuid, bool ThrowException = true,
           bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var skills = await _employeeSkillRepository.GetAllAsync(query =>
            {
                query = query.Where(x => x.EmployeeGuid == employeeGuid);
                return query;
            });

            // An empty list (Count 0) raises notFound when ThrowException is true. Otherwise the
            // empty list is returned.
            if (skills.Count <= 0 && ThrowException)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.notFound, null, null, "not found."));
            }

            return skills;
        }

        /// <summary>
        /// Follows the attendance create path: the factory builds from a null entity, the result is
        /// inserted, and any failure becomes ErrorCode.unKnown.
        /// </summary>
        public async Task<EmployeeSkill> CreateEmployeeSkillAsync(EmployeeSkillUpdateRequest model)
        {
            EmployeeSkill skill = null;
            try
            {
                skill = await _employeesFactory.PrepareEmployeeSkillUpdateRequestAsync(skill, model);
                await EmployeeSkillInsertAsync(skill);
                return skill;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.unKnown, ex));
            }

        }

        /// <summary>
        /// The lookup by SkillId raises notFound for a missing id. The factory then fills the
        /// loaded entity from the request before it is updated.
        /// </summary>
        public async Task<EmployeeSkill> UpdateEmployeeSkillFromModelAsync(EmployeeSkillUpdateRequest model, int SkillId)
        {
            EmployeeSkill skill = await GetEmployeeSkillAsync(SkillId);
            skill = await _employeesFactory.PrepareEmployeeSkillUpdateRequestAsync(skill, model);
            await EmployeeSkillUpdateAsync(skill);
            return skill;
        }

        public async Task DeleteEmployeeSkillAsync(int SkillId, bool deletePermentatly)
        {

            try
            {
                // ThrowException is true and ActiveOnly false, so inactive skills can still be
                // deleted. A missing id raises notFound, which the catch below rewraps as unKnown.
                var skill = await GetEmployeeSkillAsync(SkillId, true, false);

                if (deletePermentatly)
                {
                    // The permanent branch queries by Id and deletes the resulting collection in
                    // one call. The id is a key, so this is one row when the lookup above
                    // succeeded.
                    var col = await _employeeSkillRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.Id == SkillId);
                        return query;
                    });

                    await _employeeSkillRepository.DeleteAsync(col, DeletePermanently: true);
                    return;
                }

                // The non-permanent branch deletes the single skill loaded above through the skill
                // delete helper, with deletePermentatly false.
                await EmployeeSkillDeleteAsync(skill, deletePermentatly);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.unKnown, ex));
            }
        }

        #endregion employee attendance

        #region employee statusdef

        /// <summary>
        /// Status definitions are matched on the StatusId property through an expression and the
        /// first match is taken. Skills, by contrast, are loaded with GetByIdAsync.
        /// </summary>
        public async Task<EmployeeStatusDef> GetEmployeeStatusAsync(int StatusId, bool ThrowException = true,
           bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var Status = await _employeestatusRepository.GetByExpressionFirstOrDefaultAsync(d=>d.StatusId==StatusId, includeDeleted, ActiveOnly, DeletedOnly);

            if (Status == null && ThrowException)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.notFound, null, null, "not found."));
            }

            return Status;
        }

        /// <summary>
        /// Returns all status definitions matching the three command flags as one page of size
        /// int.MaxValue. No other filtering is applied.
        /// </summary>
        public async Task<IPagedList<EmployeeStatusDef>> GetAllEmployeeStatusAsync(EmployeeStatusSearchCommand command)
        {

            var Status = await _employeestatusRepository.GetAllPagedAsync(query =>
            {
                return query;
            }, 0, int.MaxValue, false, command.IncludeDeleted, command.ActiveOnly, command.DeletedOnly);

            return Status;

        }

        /// <summary>
        /// Creates a status definition the same way as the other create methods: a null entity goes
        /// to the factory, the result is inserted, and failures are coded unKnown.
        /// </summary>
        public async Task<EmployeeStatusDef> CreateEmployeeStatusAsync(EmployeeStatusUpdateRequest model)
        {
            EmployeeStatusDef status = null;
            try
            {
                status = await _employeesFactory.PrepareEmployeeStatusUpdateRequestAsync(status, model);
                await EmployeeStatusInsertAsync(status);
                return status;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.unKnown, ex));
            }

        }

        /// <summary>
        /// Loads the status by StatusId, so a missing definition raises notFound. The factory then
        /// fills the loaded entity from the request before it is updated.
        /// </summary>
        public async Task<EmployeeStatusDef> UpdateEmployeeStatusFromModelAsync(EmployeeStatusUpdateRequest model, int StatusId)
        {
            EmployeeStatusDef status = await GetEmployeeStatusAsync(StatusId);
            status = await _employeesFactory.PrepareEmployeeStatusUpdateRequestAsync(status, model);
            await EmployeeStatusUpdateAsync(status);
            return status;
        }

        public async Task DeleteEmployeeStatusAsync(int StatusId, bool deletePermentatly)
        {

            try
            {
                // ActiveOnly false lets inactive status definitions be deleted. A notFound from
                // this lookup is rewrapped as unKnown by the catch.
                var status = await GetEmployeeStatusAsync(StatusId, true, false);

                if (deletePermentatly)
                {
                    // Collects every row whose StatusId matches and removes them permanently in
                    // one call. Because matching is by property rather than by key, more than one
                    // row can be removed.
                    var col = await _employeestatusRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.StatusId == StatusId);
                        return query;
                    });

                    await _employeestatusRepository.DeleteAsync(col, DeletePermanently: true);
                    return;
                }

                // The non-permanent path deletes only the first matching definition returned by
                // the lookup above.
                await EmployeeStatusDeleteAsync(status, deletePermentatly);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.unKnown, ex));
            }
        }

        #endregion employee statusdef

        #region employee systemgeneraldef

        /// <summary>
        /// Returns the first system general definition whose DefineType equals the argument, using
        /// the same flag forwarding and notFound rule as the other getters.
        /// </summary>
        public async Task<SystemGeneralDef> GetSystemGeneralDefAsync(string DefineType, bool ThrowException = true,
           bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var systemGeneralDef = await _systemgeneraldefRepository.GetByExpressionFirstOrDefaultAsync(d => d.DefineType == DefineType, includeDeleted, ActiveOnly, DeletedOnly);

            if (systemGeneralDef == null && ThrowException)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.notFound, null, null, "not found."));
            }

            return systemGeneralDef;
        }

        /// <summary>
        /// Returns every definition of the given DefineType. notFound is raised only when the
        /// repository returns null, so an empty list comes back without error even with
        /// ThrowException true.
        /// </summary>
        public async Task<IList<SystemGeneralDef>> GetSystemGeneralDefqAsync(string DefineType, bool ThrowException = true,
          bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var systemGeneralDefs = await _systemgeneraldefRepository.GetByExpressionAsync(d => d.DefineType == DefineType, includeDeleted, ActiveOnly, DeletedOnly);

            if (systemGeneralDefs == null && ThrowException)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.notFound, null, null, "not found."));
            }

            return systemGeneralDefs;
        }

        #endregion employee systemgeneraldef

    }
}
