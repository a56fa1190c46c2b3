/*
 * Loads one employee's work-experience rows by joining them to the employee table on the employee
 * GUID and copying each match into a new EmployeeWorkExperiance. An exception can be requested
 * when the query yields null.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using BlueSky.Core;
using BlueSky.Data;
using SecuritySystem.Api.Domain;

#endregion

namespace SecuritySystem.Api.Services;

public partial class EmployeeService : IEmployeeService
{
    #region get_functions
    public async Task<IList<EmployeeWorkExperiance>> GetEmployeeWorkExperienceByEmployeeGuid(Guid employeeGuid,
        bool ThrowException = false)
    {
        // Because this is an inner join, experience rows with no matching employee record are
        // dropped, and an employee GUID present on several employee rows would repeat each
        // experience.
        var workexperiences = await (from ewe in _employeeworkexperienceRepository.Table
                                     join er in _employeeRepository.Table on ewe.EmployeeGuid equals er.EmployeeGuid
                                     where ewe.EmployeeGuid == employeeGuid
                                     select new EmployeeWorkExperiance
                                     {
                                         // Only the fields listed here are copied; any other
                                         // property of the new object keeps its default value.
                                         Id = ewe.Id,
                                         EmployeeGuid = ewe.EmployeeGuid,
                                         DateRangeStart = ewe.DateRangeStart,
                                         DateRangeEnd = ewe.DateRangeEnd,
                                         ServiceYear = ewe.ServiceYear,
                                         JobTitle = ewe.JobTitle,
                                         CompanyName = ewe.CompanyName,
                                         CountryCode = ewe.CountryCode,
                                         JobDescription = ewe.JobDescription,
                                         ReasonOfLeave = ewe.ReasonOfLeave,
                                         DisplayOrder = ewe.DisplayOrder,
                                         PictureId = ewe.PictureId,
                                         FileGuid = ewe.FileGuid,
                                         FileUploadTimeUtc = ewe.FileUploadTimeUtc,
                                         Remarks = ewe.Remarks
                                     }).ToListAsync();
        // An empty list does not meet this condition, so it is returned even when ThrowException
        // is true.
        if (workexperiences == null && ThrowException)
        {
            throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.RecordsNotFound, null, null, "not found."));
        }

        // May be empty when the employee has no experience rows.
        return workexperiences;
    }
#endregion
}
