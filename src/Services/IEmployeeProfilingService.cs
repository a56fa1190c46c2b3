/*
 * Declares the asynchronous contract for reading, searching, creating, updating and deleting
 * employee records, and for storing an uploaded file as a picture. Employees are keyed by Guid
 * throughout. Searches take a command or search object and return paged lists. Create and update
 * take the same request model, and update also takes the Guid of the record to change.
 */
using System;
using System.Linq.Dynamic.Core;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using BlueSky.Core.Domain.Media;
using BlueSky.Core;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Models.Employees;

namespace SecuritySystem.Api.Services
{
    /// <summary>
    /// In GetEmployeeAsync, ThrowException and ActiveOnly default to true and the other three flags
    /// default to false, so a call that passes only the Guid uses those values.
    /// InsertPicturePdfAsync defaults its file name and path strings to empty and its two attribute
    /// strings to null.
    /// </summary>
    public interface IEmployeeProfilingService
    {
        // GetEmployeeAsync
        Task<EmployeeMaster> GetEmployeeAsync(
            Guid EmployeeGuid,
            bool ThrowException = true,
            bool ActiveOnly = true,
            bool includeDeleted = false,
            bool DeletedOnly = false,
            bool UpdateViewCount = false);

        // GetAllEmployeeAsync
        Task<IPagedList<EmployeeMaster>> GetAllEmployeeAsync(EmployeeSearchCommand command);

        // CreateEmployeeAsync
        Task<EmployeeMaster> CreateEmployeeAsync(EmployeeUpdateRequestModel model);

        // UpdateEmployeeFromModelAsync
        Task<EmployeeMaster> UpdateEmployeeFromModelAsync(
          EmployeeUpdateRequestModel model,
          Guid employeeGuid);

        // DeleteEmployeeAsync
        Task DeleteEmployeeAsync(
       Guid employeeGuid,
       bool deletePermentatly);

        // GetAllEmployeeSearchAsync
        Task<IPagedList<EmployeeSearch>> GetAllEmployeeSearchAsync(EmployeeSearch command);

        // GetAllStaffSearchAsync
        Task<IPagedList<StaffSearch>> GetAllStaffSearchAsync(StaffSearch command);

        // InsertPicturePdfAsync
        Task<BlueSky.Core.Domain.Media.Picture> InsertPicturePdfAsync(IFormFile formFile, string defaultFileName = "", string altAttribute = null, string titleAttribute = null, string virtualPath = "");
    }
}
