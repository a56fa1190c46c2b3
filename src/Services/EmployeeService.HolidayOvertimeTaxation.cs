/*
 * Provides create, read, update and delete operations for holiday definitions, overtime approvals,
 * overtime details, taxation records, work experience and license certificates, each backed by its
 * own repository field. Lookups forward the active/deleted filter flags to the repository and
 * throw an ObjectNotFound AppException on a null result when ThrowException is true. Creates and
 * updates share one pattern: the employees factory maps the request onto an entity (null for a
 * create, the fetched record for an update), then a matching insert or update helper saves it.
 * Deletes first fetch the record to check that it exists, then either hard-delete every row with
 * the key or soft-delete through a helper. Most create and delete methods wrap any exception in an
 * InternalServerError AppException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BlueSky.Core;
using AutoMapper;
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Factories;
using SecuritySystem.Api.Models.Employees;

namespace SecuritySystem.Api.Services
{
    public partial class EmployeeService : IEmployeeService
    {
        #region Services

        #region HolidayDef

        /// <summary>
        /// Passing a null entity makes the factory build a new HolidayDef from the request, which
        /// is then inserted and returned. Any failure in mapping or insertion, including an
        /// AppException, surfaces as an InternalServerError AppException carrying the original
        /// exception.
        /// </summary>
        public async Task<HolidayDef> CreateHolidayDefAsync(HolidayDefUpdateRequest model)
        {

            HolidayDef holidayDef = null;

            try
            {
                holidayDef = await _employeesFactory.PrepareHolidayDefUpdateRequestAsync(holidayDef, model);
                await HolidayDefInsertAsync(holidayDef);
                return holidayDef;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.InternalServerError, ex));
            }

        }

        /// <summary>
        /// The lookup uses ThrowException and ActiveOnly set to true, so a missing, inactive or
        /// soft-deleted set fails with ObjectNotFound before any mapping happens. There is no try
        /// block here, so that error and any save error reach the caller unwrapped. The entity
        /// returned by the factory is the one saved and returned.
        /// </summary>
        public async Task<HolidayDef> UpdateHolidayDefFromModelAsync(HolidayDefUpdateRequest model, string HolidaySet)
        {
            var holidayDef = await GetHolidayDefAsync(HolidaySet,true,true,false,false,false);
            holidayDef = await _employeesFactory.PrepareHolidayDefUpdateRequestAsync(holidayDef, model);
            await HolidayDefUpdateAsync(holidayDef);
            return holidayDef;
        }

        public async Task DeleteHolidayDefAsync(string HolidaySet, bool deletePermentatly)
        {
            try
            {
                // ActiveOnly is false here, so an inactive but undeleted set can still be deleted.
                // The fetched record is only an existence check, because both branches query again
                // by HolidaySet.
                var holidayDef = await GetHolidayDefAsync(HolidaySet, true, false, false, false, false);
                if (deletePermentatly)
                {
                    // The second argument is true, so rows that are already soft-deleted are also
                    // loaded and removed. An existing delete therefore clears every trace of this
                    // HolidaySet.
                    IList<HolidayDef> holidayDefs = await _employeeholidaydefRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.HolidaySet == HolidaySet);
                        return query;

                    }, true);
                    await _employeeholidaydefRepository.DeleteAsync(holidayDefs, true);

                }
                else
                {
                    // The soft path marks every not yet deleted row that shares this HolidaySet.
                    IList<HolidayDef> activeHolidayDefs = await _employeeholidaydefRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.HolidaySet == HolidaySet);
                        return query;
                    }, includeDeleted: false);
                    // Each row is soft-deleted by its own helper call, with deletePermentatly
                    // false on this path. If no active rows remain, nothing is changed and no
                    // error is raised.
                    foreach (var activeHolidayDef in activeHolidayDefs)
                        await HolidayDefDeleteAsync(activeHolidayDef, deletePermentatly);
                }
            }
            catch (Exception ex) { throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.InternalServerError, ex)); }
        }

        #endregion

        #region EmployeeOverTimeApproval

        /// <summary>
        /// Returns the first approval whose OtapplyCode matches, after the repository applies the
        /// includeDeleted, ActiveOnly and DeletedOnly filters. When ThrowException is false, a miss
        /// returns null, so callers must check for it.
        /// </summary>
        public async Task<EmployeeOverTimeApproval> GetEmployeeOverTimeApprovalAsync(string OtapplyCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var overTimeApproval = await _employeeovertimeapprovalRepository.GetByExpressionFirstOrDefaultAsync(d => d.OtapplyCode == OtapplyCode, includeDeleted, ActiveOnly, DeletedOnly);

            if (overTimeApproval == null && ThrowException)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.ObjectNotFound, null, null, "not found."));
            }
            return overTimeApproval;
        }

        /// <summary>
        /// The query lambda adds no filter, and the call asks for page 0 with size int.MaxValue.
        /// The result is one page holding every approval that passes the command's deleted and
        /// active flags.
        /// </summary>
        public async Task<IPagedList<EmployeeOverTimeApproval>> GetAllEmployeeOverTimeApprovalAsync(EmployeeOverTimeApprovalSearchCommand command)
        {
            var overTimeApprovals = await _employeeovertimeapprovalRepository.GetAllPagedAsync(query =>
            {
                return query;
            }, 0, int.MaxValue, false, command.IncludeDeleted, command.ActiveOnly, command.DeletedOnly);

            return overTimeApprovals;
        }

        /// <summary>
        /// Builds a new approval through the factory from a null starting entity, inserts it and
        /// returns it. Every exception is rewrapped as InternalServerError.
        /// </summary>
        public async Task<EmployeeOverTimeApproval> CreateEmployeeOverTimeApprovalAsync(EmployeeOverTimeApprovalUpdateRequest model)
        {

            EmployeeOverTimeApproval employeeovertimeapproval = null;
            try
            {
                employeeovertimeapproval = await _employeesFactory.PrepareEmployeeOverTimeApprovalUpdateRequestAsync(employeeovertimeapproval, model);
                await EmployeeOverTimeApprovalInsertAsync(employeeovertimeapproval);
                return employeeovertimeapproval;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.InternalServerError, ex));
            }

        }

        /// <summary>
        /// Only an active, undeleted approval can be updated: a miss throws ObjectNotFound from the
        /// lookup. The factory then overwrites the fetched entity with the request values before it
        /// is saved.
        /// </summary>
        public async Task<EmployeeOverTimeApproval> UpdateEmployeeOverTimeApprovalFromModelAsync(EmployeeOverTimeApprovalUpdateRequest model, string OtapplyCode)
        {
            var overTimeApproval = await GetEmployeeOverTimeApprovalAsync(OtapplyCode, true, true, false, false, false);
            overTimeApproval = await _employeesFactory.PrepareEmployeeOverTimeApprovalUpdateRequestAsync(overTimeApproval, model);
            await EmployeeOverTimeApprovalUpdateAsync(overTimeApproval);
            return overTimeApproval;
        }

        /// <summary>
        /// Unlike the holiday and detail deletes, the soft path here marks only the single record
        /// found by the lookup. The hard path removes every row with this OtapplyCode, soft-deleted
        /// ones included.
        /// </summary>
        public async Task DeleteEmployeeOverTimeApprovalAsync(string OtapplyCode, bool deletePermentatly)
        {
            try
            {
                // ActiveOnly is false, so inactive approvals can be deleted. A missing code stops
                // the delete before either branch runs.
                var overTimeApproval = await GetEmployeeOverTimeApprovalAsync(OtapplyCode, true, false, false, false, false);
                if (deletePermentatly)
                {
                    IList<EmployeeOverTimeApproval> overTimeApprovals = await _employeeovertimeapprovalRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.OtapplyCode == OtapplyCode);
                        return query;

                    }, true);
                    await _employeeovertimeapprovalRepository.DeleteAsync(overTimeApprovals, true);

                }
                else
                {
                    await EmployeeOverTimeApprovalDeleteAsync(overTimeApproval, deletePermentatly);

                }
            }
            catch (Exception ex) { throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.InternalServerError, ex)); }
        }

        #endregion

        #region EmployeeOverTimeDetail

        /// <summary>
        /// The delete path treats an OtapplyCode as possibly matching many detail rows, but this
        /// lookup returns only the first row that passes the filters.
        /// </summary>
        public async Task<EmployeeOverTimeDetail> GetEmployeeOverTimeDetailAsync(string OtapplyCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var employeeovertimeDetail = await _employeeovertimedetailRepository.GetByExpressionFirstOrDefaultAsync(d => d.OtapplyCode == OtapplyCode, includeDeleted, ActiveOnly, DeletedOnly);

            if (employeeovertimeDetail == null && ThrowException)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.ObjectNotFound, null, null, "not found."));
            }
            return employeeovertimeDetail;
        }

        public async Task<IPagedList<EmployeeOverTimeDetail>> GetAllEmployeeOverTimeDetailAsync(EmployeeOverTimeDetailSearchCommand command)
        {
            // No filter is added and the page size is int.MaxValue, so every detail passing the
            // command's flags comes back in one page.
            var employeeovertimeDetail = await _employeeovertimedetailRepository.GetAllPagedAsync(query =>
            {
                return query;
            }, 0, int.MaxValue, false, command.IncludeDeleted, command.ActiveOnly, command.DeletedOnly);

            return employeeovertimeDetail;
        }

        /// <summary>
        /// Creates a detail from the request through the factory, with null as the starting entity,
        /// inserts it and returns the saved entity. Failures are wrapped as InternalServerError.
        /// </summary>
        public async Task<EmployeeOverTimeDetail> CreateEmployeeOverTimeDetailAsync(EmployeeOverTimeDetailUpdateRequest model)
        {

            EmployeeOverTimeDetail employeeovertimeDetail = null;
            try
            {
                employeeovertimeDetail = await _employeesFactory.PrepareEmployeeOverTimeDetailUpdateRequestAsync(employeeovertimeDetail, model);
                await EmployeeOverTimeDetailInsertAsync(employeeovertimeDetail);
                return employeeovertimeDetail;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.InternalServerError, ex));
            }

        }

        /// <summary>
        /// Updates only the first active detail found for the code. If other rows share that
        /// OtapplyCode, they are left as they are.
        /// </summary>
        public async Task<EmployeeOverTimeDetail> UpdateEmployeeOverTimeDetailFromModelAsync(EmployeeOverTimeDetailUpdateRequest model, string OtapplyCode)
        {
            var employeeovertimeDetail = await GetEmployeeOverTimeDetailAsync(OtapplyCode, true, true, false, false, false);
            employeeovertimeDetail = await _employeesFactory.PrepareEmployeeOverTimeDetailUpdateRequestAsync(employeeovertimeDetail, model);
            await EmployeeOverTimeDetailUpdateAsync(employeeovertimeDetail);
            return employeeovertimeDetail;
        }

        public async Task DeleteEmployeeOverTimeDetailAsync(string OtapplyCode, bool deletePermentatly)
        {
            try
            {
                // The record fetched here serves only as an existence check, with ActiveOnly
                // false. Both branches query all rows for the code again.
                var employeeovertimeDetail = await GetEmployeeOverTimeDetailAsync(OtapplyCode, true, false, false, false, false);
                if (deletePermentatly)
                {
                    // Hard delete removes all detail rows with this OtapplyCode, including
                    // soft-deleted ones, whereas the soft path marks only the rows not yet
                    // deleted.
                    IList<EmployeeOverTimeDetail> overTimeDetails = await _employeeovertimedetailRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.OtapplyCode == OtapplyCode);
                        return query;

                    }, true);
                    await _employeeovertimedetailRepository.DeleteAsync(overTimeDetails, true);

                }
                else
                {
                    // The soft path loads only rows that are not yet deleted and marks each one
                    // through the helper, one call per row.
                    IList<EmployeeOverTimeDetail> activeOverTimeDetails = await _employeeovertimedetailRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.OtapplyCode == OtapplyCode);
                        return query;
                    }, includeDeleted: false);
                    foreach (var overTimeDetail in activeOverTimeDetails)
                        await EmployeeOverTimeDetailDeleteAsync(overTimeDetail, deletePermentatly);

                }
            }
            catch (Exception ex) { throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.InternalServerError, ex)); }
        }

        #endregion

        #region EmployeeTaxation

        /// <summary>
        /// Returns the first taxation record whose TaxationCode matches under the given filters.
        /// The result is null on a miss when ThrowException is false.
        /// </summary>
        public async Task<EmployeeTaxation> GetEmployeeTaxationAsync(string TaxationCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var employeeTaxation = await _employeeTaxationRepository.GetByExpressionFirstOrDefaultAsync(d => d.TaxationCode == TaxationCode, includeDeleted, ActiveOnly, DeletedOnly);

            if (employeeTaxation == null && ThrowException)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.ObjectNotFound, null, null, "not found."));
            }
            return employeeTaxation;
        }

        /// <summary>
        /// The page is requested from index 0 with size int.MaxValue, so every taxation record
        /// allowed by the command's flags is returned together.
        /// </summary>
        public async Task<IPagedList<EmployeeTaxation>> GetAllEmployeeTaxationAsync(EmployeeTaxationSearchCommand command)
        {
            var employeeTaxation = await _employeeTaxationRepository.GetAllPagedAsync(query =>
            {
                return query;
            }, 0, int.MaxValue, false, command.IncludeDeleted, command.ActiveOnly, command.DeletedOnly);

            return employeeTaxation;
        }

        /// <summary>
        /// A new taxation entity is produced by the factory from the request, with null as the
        /// starting entity, and then inserted. Any exception becomes an InternalServerError
        /// AppException.
        /// </summary>
        public async Task<EmployeeTaxation> CreateEmployeeTaxationAsync(EmployeeTaxationUpdateRequest model)
        {
            EmployeeTaxation taxation = null;
            try
            {
                taxation = await _employeesFactory.PrepareEmployeeTaxationUpdateRequestAsync(taxation, model);
                await EmployeeTaxationInsertAsync(taxation);
                return taxation;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.InternalServerError, ex));
            }

        }

        /// <summary>
        /// Fetches an active record first, so a missing or inactive TaxationCode throws
        /// ObjectNotFound. The factory then maps the request onto that record before it is saved.
        /// </summary>
        public async Task<EmployeeTaxation> UpdateEmployeeTaxationFromModelAsync(EmployeeTaxationUpdateRequest model, string TaxationCode)
        {
            var taxation = await GetEmployeeTaxationAsync(TaxationCode, true, true, false, false, false);
            taxation = await _employeesFactory.PrepareEmployeeTaxationUpdateRequestAsync(taxation, model);
            await EmployeeTaxationUpdateAsync(taxation);

            return taxation;
        }

        /// <summary>
        /// Unlike the other delete methods, the catch here rethrows the original exception. A
        /// not-found AppException from the lookup, or a repository error, therefore reaches the
        /// caller with its own error code.
        /// </summary>
        public async Task DeleteEmployeeTaxationAsync(string TaxationCode, bool deletePermentatly)
        {
            try
            {
                var employeeTaxation = await GetEmployeeTaxationAsync(TaxationCode, true, false,false,false,false);
                if (deletePermentatly)
                {
                    // Loads rows including soft-deleted ones for this TaxationCode and removes
                    // them all permanently.
                    IList<EmployeeTaxation> UserEmployeeTaxations = await _employeeTaxationRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.TaxationCode == TaxationCode);
                        return query;

                    }, true);
                    await _employeeTaxationRepository.DeleteAsync(UserEmployeeTaxations, true);

                }
                else
                {
                    // The soft path marks only the record returned by the lookup, not every row
                    // that shares the code.
                    await EmployeeTaxationDeleteAsync(employeeTaxation, deletePermentatly);

                }
            }
            catch (Exception) { throw; }
        }

        #endregion


        #region EmployeeWorkExperiance

        /// <summary>
        /// Work experience is keyed by an integer Id and fetched through GetByIdAsync with the same
        /// filter flags. A miss throws ObjectNotFound unless ThrowException is false, in which case
        /// null is returned.
        /// </summary>
        public async Task<EmployeeWorkExperiance> GetEmployeeWorkExperienceAsync(int Id, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var workexperience = await _employeeworkexperienceRepository.GetByIdAsync(Id, includeDeleted, ActiveOnly, DeletedOnly);

            if (workexperience == null && ThrowException)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.ObjectNotFound, null, null, "not found."));
            }
            return workexperience;
        }

        /// <summary>
        /// Returns every work-experience row for one employee. Only includeDeleted reaches the
        /// repository, so deleted rows are excluded unless it is set.
        /// </summary>
        public async Task<IList<EmployeeWorkExperiance>> GetEmployeeWorkExperienceByGuidAsync(Guid employeeGuid, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var workexperience = await _employeeworkexperienceRepository.GetAllAsync(query =>
            {
                // ActiveOnly and DeletedOnly are not passed to the repository.
                query = query.Where(d => d.EmployeeGuid == employeeGuid);
                return query;
            }, includeDeleted: includeDeleted);

            // Both a null and an empty list count as not found. With ThrowException false, the
            // caller may receive either one.
            if ((workexperience == null || workexperience.Count() == 0) && ThrowException)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.ObjectNotFound, null, null, $"{nameof(EmployeeWorkExperiance)} not found."));
            }

            return workexperience;
        }

        /// <summary>
        /// Uses no filter and a page size of int.MaxValue, so all rows passing the command's flags
        /// come back in a single page.
        /// </summary>
        public async Task<IPagedList<EmployeeWorkExperiance>> GetAllEmployeeWorkExperienceAsync(EmployeeWorkExperienceSearchCommand command)
        {
            var workexperience = await _employeeworkexperienceRepository.GetAllPagedAsync(query =>
            {
                return query;
            }, 0, int.MaxValue, false, command.IncludeDeleted, command.ActiveOnly, command.DeletedOnly);

            return workexperience;
        }

        /// <summary>
        /// After the factory maps the request, FileGuid and FileUploadTimeUtc are copied straight
        /// from the model, so a new record always carries the request's file values. The update
        /// method does not copy them in this way.
        /// </summary>
        public async Task<EmployeeWorkExperiance> CreateEmployeeWorkExperienceAsync(EmployeeWorkExperienceUpdateRequest model)
        {
            EmployeeWorkExperiance workExperience = null;
            try
            {
                workExperience = await _employeesFactory.PrepareEmployeeWorkExperienceUpdateRequestAsync(workExperience, model);
                workExperience.FileGuid = model.FileGuid;
                workExperience.FileUploadTimeUtc = model.FileUploadTimeUtc;
                await EmployeeWorkExperienceInsertAsync(workExperience);
                return workExperience;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.InternalServerError, ex));
            }
        }

        public async Task<EmployeeWorkExperiance> UpdateEmployeeWorkExperienceFromModelAsync(EmployeeWorkExperienceUpdateRequest model, int Id)
        {
            // The lookup requires an active, undeleted row, so updating a missing or inactive Id
            // throws ObjectNotFound before the factory runs.
            var workexperience = await GetEmployeeWorkExperienceAsync(Id, true, true, false, false, false);
            workexperience = await _employeesFactory.PrepareEmployeeWorkExperienceUpdateRequestAsync(workexperience, model);
            await EmployeeWorkExperienceUpdateAsync(workexperience);

            return workexperience;
        }

        /// <summary>
        /// The hard path queries by Id, with deleted rows included, and removes what it finds. The
        /// soft path marks the single record fetched by the existence check.
        /// </summary>
        public async Task DeleteEmployeeWorkExperienceAsync(int Id, bool deletePermentatly)
        {
            try
            {
                // ActiveOnly is false here, so an inactive row can still be deleted. A missing Id
                // stops the method before either branch runs.
                var workexperience = await GetEmployeeWorkExperienceAsync(Id, true, false,false,false,false);
                if (deletePermentatly)
                {
                    IList<EmployeeWorkExperiance> userEmployeeWorkExperiances = await _employeeworkexperienceRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.Id == Id);
                        return query;

                    }, true);
                    await _employeeworkexperienceRepository.DeleteAsync(userEmployeeWorkExperiances, true);

                }
                else
                {
                    await EmployeeWorkExperienceDeleteAsync(workexperience, deletePermentatly);

                }
            }
            catch (Exception ex) { throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.InternalServerError, ex)); }
        }

        #endregion

        #region EmployeeLicenseCertificate

        /// <summary>
        /// Looks up a license certificate by integer Id with the given filters. It throws
        /// ObjectNotFound on a miss unless ThrowException is false.
        /// </summary>
        public async Task<EmployeeLicenseCertification> GetLicenseCertificateAsync(int Id, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var licenseCertificate = await _employeeLicenseCertificateRepository.GetByIdAsync(Id, includeDeleted, ActiveOnly, DeletedOnly);

            if (licenseCertificate == null && ThrowException)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.ObjectNotFound, null, null, "not found."));
            }
            return licenseCertificate;
        }

        public async Task<IPagedList<EmployeeLicenseCertification>> GetAllLicenseCertificateAsync(EmployeeLicenseCertificateSearchCommand command)
        {
            // No filter is added and the page size is int.MaxValue, so one page holds all
            // certificates allowed by the command's flags.
            var licenseCertificate = await _employeeLicenseCertificateRepository.GetAllPagedAsync(query =>
            {
                return query;
            }, 0, int.MaxValue, false, command.IncludeDeleted, command.ActiveOnly, command.DeletedOnly);

            return licenseCertificate;
        }

        /// <summary>
        /// Returns all certificates for one employee. Only includeDeleted is forwarded, so
        /// ActiveOnly and DeletedOnly have no effect on which rows come back.
        /// </summary>
        public async Task<IList<EmployeeLicenseCertification>> GetEmployeeLicenseByGuidAsync(Guid employeeGuid, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var licensecertificate = await _employeeLicenseCertificateRepository.GetAllAsync(query =>
            {
                // An empty result throws when ThrowException is true.
                query = query.Where(d => d.EmployeeGuid == employeeGuid);
                return query;
            }, includeDeleted: includeDeleted);

            if ((licensecertificate == null || licensecertificate.Count() == 0) && ThrowException)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.ObjectNotFound, null, null, $"{nameof(EmployeeLicenseCertification)} not found."));
            }

            return licensecertificate;
        }

        /// <summary>
        /// Builds the certificate through the factory from a null starting entity, inserts it and
        /// returns it. Any failure becomes an InternalServerError AppException.
        /// </summary>
        public async Task<EmployeeLicenseCertification> CreateLicenseCertificateAsync(EmployeeLicenseCertificateUpdateRequest model)
        {
            EmployeeLicenseCertification licenseCertificate = null;
            try
            {
                licenseCertificate = await _employeesFactory.PrepareEmployeeLicenseCertificateUpdateRequestAsync(licenseCertificate, model);
                await EmployeeLicenseCertificationInsertAsync(licenseCertificate);
                return licenseCertificate;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.InternalServerError, ex));
            }
        }

        /// <summary>
        /// Only an active, undeleted certificate can be updated, because the lookup throws
        /// ObjectNotFound otherwise. The factory overwrites the fetched entity with the request
        /// values before the update helper saves it.
        /// </summary>
        public async Task<EmployeeLicenseCertification> UpdateEmployeelLicenseCertificateFromModelAsync(EmployeeLicenseCertificateUpdateRequest model, int Id)
        {
            var licenseCertificate = await GetLicenseCertificateAsync(Id, true, true, false, false, false);
            licenseCertificate = await _employeesFactory.PrepareEmployeeLicenseCertificateUpdateRequestAsync(licenseCertificate, model);
            await EmployeeLicenseCertificationUpdateAsync(licenseCertificate);

            return licenseCertificate;
        }

        #endregion

        #endregion
    }
}
