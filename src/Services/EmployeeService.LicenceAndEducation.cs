/*
 * Deletes an employee licence or certificate record and reads an employee's education history.
 * Deletion either removes the matching rows through the repository or hands the loaded entity to a
 * separate delete helper. Education history comes from joining education rows to employee rows on
 * EmployeeGuid. Failures in both methods surface as AppException built by _workContext with
 * ErrorCode.DataAccessError.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using SecuritySystem.Api.Domain;
using BlueSky.Core;
using BlueSky.Service;
using System.Security;
using BlueSky.Data;
using EmployeeLicenseCertificationDomain = SecuritySystem.Api.Domain.EmployeeLicenseCertification;
using SecuritySystem.Api.DataProviders;

namespace SecuritySystem.Api.Services
{
    public partial class EmployeeService : IEmployeeService
    {
        public async Task DeleteEmployeeLicenseCertificateAsync(int Id, bool deletePermentatly)
        {
            try
            {
                // The entity is loaded before the branch, so a failure while loading is wrapped by
                // the catch below whichever path is taken.
                var currentEntity = await GetLicenseCertificateAsync(Id);
                if (deletePermentatly)
                {
                    // The permanent path queries by Id again and deletes every row that comes
                    // back, rather than the single entity loaded above.
                    var collection = await _employeeLicenseCertificateRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.Id == Id);
                        return query;

                    }, true);
                    await _employeeLicenseCertificateRepository.DeleteAsync(collection, true);
                }
                else
                {
                    // Here deletePermentatly is false, so the helper receives false.
                    await EmployeeLicenseCertificationDeleteAsync(currentEntity, deletePermentatly);
                }

            }
            catch (Exception exp)
            {
                // Every exception from the lookup or either delete path is rethrown as a
                // DataAccessError AppException, with the caught exception passed along.
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DataAccessError, exp));
            }

        }

        public async Task<IList<EmployeeEducationHistory>> GetEmployeeEducationByGuidAsync(Guid employeeGuid,
         bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            // This is an inner join, so an education row is returned only if an employee with the
            // same EmployeeGuid exists. If two employee rows share that Guid, each education row
            // appears twice.
            var currentEntityCollection = await (from ewe in _employeeEducationRepository.Table
                                                 join er in _employeeRepository.Table on ewe.EmployeeGuid equals er.EmployeeGuid
                                                 where ewe.EmployeeGuid == employeeGuid
                                                 select new EmployeeEducationHistory
                                                 {
                                                     Id = ewe.Id,
                                                     EmployeeGuid = ewe.EmployeeGuid,
                                                     DateRangeStart = ewe.DateRangeStart,
                                                     DateRangeEnd = ewe.DateRangeEnd,
                                                     EducationLevelCode = ewe.EducationLevelCode,
                                                     SchoolName = ewe.SchoolName,
                                                     CountryCode = ewe.CountryCode,
                                                     FieldofStudy = ewe.FieldofStudy,
                                                     AddtionalNotes = ewe.AddtionalNotes,
                                                     FileGuid = ewe.FileGuid,
                                                     FileUploadDate = ewe.FileUploadDate,
                                                     DisplayOrder = ewe.DisplayOrder,
                                                     PictureId = ewe.PictureId,
                                                     Remarks = ewe.Remarks,
                                                 }).ToListAsync();
            // An empty list is not null, so it is returned without throwing even when
            // ThrowException is true.
            if (currentEntityCollection == null && ThrowException)
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DataAccessError, null, null, $"not found."));
            return currentEntityCollection;
        }
    }
}
