/*
 * Reads, creates, updates and deletes employee master records through a guid-keyed repository, and
 * stores uploaded image or PDF files as pictures. The update and delete methods first load the
 * record through GetEmployeeAsync, which throws a NotFound AppException by default. Create and
 * update then hand the request model to the profiling factory, which maps it onto the entity. The
 * private insert, update and delete helpers write the result and turn any repository failure into
 * an AppException built from the work context. The create and delete methods wrap their own
 * failures the same way. The search methods only forward to the employees factory. The upload path
 * checks the extension, fills in a missing content type, reads the bytes into memory and inserts
 * them through the picture service.
 */
using AutoMapper;
using BlueSky.Core;
using BlueSky.Core.Configuration;
using BlueSky.Core.Infrastructure;
using BlueSky.Service.Factories;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.Extensions.Options;
using BlueSky.Core.Domain.Media;
using BlueSky.Service.Media;
using BlueSky.Service.Localization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Models.Employees;
using SecuritySystem.Api.Factories;
using BlueSky.Core.Domain.Common;

namespace SecuritySystem.Api.Services
{
    /// <summary>
    /// Every field is readonly and set once in the constructor, so an instance keeps no changing
    /// state of its own.
    /// </summary>
    public class EmployeeProfilingService : IEmployeeProfilingService
    {
        #region Fields

        private readonly IWorkContext _workContext;
        private readonly ApiDataContext _apiDataContext;
        private readonly IMapper _mapper;
        private readonly AppSettings _appSettings;

        private readonly IAddressFactory _addressFactory;

        private readonly IPictureService _pictureService;
        private readonly IGuidRepository<EmployeeMaster> _employeeRepository;
        private readonly ICustomKeyRepository<DepartmentDef> _employeedepartmentRepository;
        private readonly IRepository<Address> _employeeaddressRepository;
        private readonly ILanguageService _languageService;
        private readonly ILocalizedEntityService _localizedEntityService;
        private readonly IEmployeesFactory _employeesFactory;
        private readonly IEmployeeProfilingFactory _employeeprofilingFactory;
        private readonly ICustomKeyRepository<DepartmentPositionDef> _employeepositionRepository;
        private readonly ICustomKeyRepository<EmployeeStatusDef> _employeestatusRepository;
        private readonly ICustomKeyRepository<EmployeeAttendance> _employeeAttendanceRepository;

        private readonly IBlueSkyFileProvider _fileProvider;


        #endregion

        #region Ctor

        public EmployeeProfilingService(ApiDataContext apiDataContext,
            IWorkContext workContext,
            IMapper mapper,
            IOptions<AppSettings> appSettings,


            IGuidRepository<EmployeeMaster> employeeRepository,
            IPictureService pictureService,

            IEmployeesFactory employeesFactory,

            ILanguageService languageService,
            ILocalizedEntityService localizedEntityService,
            IAddressFactory addressFactory,
            IRepository<Address> employeeaddressRepository,
            IEmployeeProfilingFactory employeeprofilingFactory,
            ICustomKeyRepository<DepartmentDef> employeedepartmentRepository,
            ICustomKeyRepository<DepartmentPositionDef> employeepositionRepository,
            ICustomKeyRepository<EmployeeStatusDef> employeestatusRepository,
            ICustomKeyRepository<EmployeeAttendance> employeeAttendanceRepository,
            IBlueSkyFileProvider fileProvider
            )
        {
            _workContext = workContext;
            _apiDataContext = apiDataContext;
            _mapper = mapper;
            // Keeps the options value read at construction rather than the IOptions wrapper.
            _appSettings = appSettings.Value;
            _employeeRepository = employeeRepository;
            _employeesFactory = employeesFactory;
            _languageService = languageService;
            _localizedEntityService = localizedEntityService;
            _addressFactory = addressFactory;
            _pictureService = pictureService;
            _employeeaddressRepository = employeeaddressRepository;
            _employeeprofilingFactory = employeeprofilingFactory;
            _employeedepartmentRepository = employeedepartmentRepository;
            _employeepositionRepository = employeepositionRepository;
            _employeestatusRepository = employeestatusRepository;
            _employeeAttendanceRepository = employeeAttendanceRepository;
            _fileProvider = fileProvider;
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Wraps any failure of the repository insert in an AppException with DatabaseInsertFailed
        /// and the original exception, so callers deal with a single exception type.
        /// </summary>
        private async Task EmployeeInsertAsync(EmployeeMaster employee)
        {
            try
            {
                await _employeeRepository.InsertAsync(employee, true);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DatabaseInsertFailed, ex));
            }
        }
        /// <summary>
        /// Follows the same pattern as the insert helper, but builds the error text from
        /// errorList.Response with only the exception message, so the inner exception object is not
        /// passed along.
        /// </summary>
        private async Task EmployeeUpdateAsync(EmployeeMaster employee)
        {
            try
            {
                await _employeeRepository.UpdateAsync(employee, true);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.errorList.Response(ErrorCode.DatabaseUpdateFailed, ex.Message).ToString());
            }
        }
        /// <summary>
        /// Passes rDelete to the repository delete unchanged; failures become DatabaseDeleteFailed
        /// AppExceptions.
        /// </summary>
        private async Task EmployeeDeleteAsync(EmployeeMaster employee, bool rDelete)
        {
            try
            {
                await _employeeRepository.DeleteAsync(employee, true, rDelete);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DatabaseDeleteFailed, ex));
            }
        }
        #endregion

        #region Employee

        /// <summary>
        /// Passes the three filter flags straight to the repository lookup. With the defaults, a
        /// record that is missing or filtered out throws NotFound; with ThrowException false, the
        /// method returns null and callers must check for it.
        /// </summary>
        public async Task<EmployeeMaster> GetEmployeeAsync(Guid EmployeeGuid,
        bool ThrowException = true,
        bool ActiveOnly = true,
        bool includeDeleted = false,
        bool DeletedOnly = false,
        bool UpdateViewCount = false)
        {
            var employee = await _employeeRepository.GetByIdAsync(EmployeeGuid, includeDeleted, ActiveOnly, DeletedOnly);
            if (employee is null && ThrowException)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.NotFound, null, null, "not found."));
            }
            return employee;
        }
        /// <summary>
        /// Requests page 0 with a page size of Int32.MaxValue, so the single returned page holds
        /// every matching record. Only the command's deleted and active filters change the result,
        /// because the query function adds no conditions.
        /// </summary>
        public async Task<IPagedList<EmployeeMaster>> GetAllEmployeeAsync(EmployeeSearchCommand command)
        {
            var employees = await _employeeRepository.GetAllPagedAsync(query => query,
            0,
            Int32.MaxValue,
            false,
            command.IncludeDeleted,
            command.ActiveOnly,
            command.DeletedOnly);

            return employees;
        }

        public async Task<EmployeeMaster> CreateEmployeeAsync(EmployeeUpdateRequestModel model)
        {
            EmployeeMaster employee = null;

            try
            {
                // The factory gets null as the existing entity and must return an entity, because
                // the next line sets its guid; a null result raises a NullReferenceException that
                // the catch below wraps.
                employee = await _employeeprofilingFactory.PrepareEmployeeFromUpdateModelAsync(employee, model);
                // The key comes from the request model and is not generated here.
                employee.guid = model.EmployeeGuid;

                await EmployeeInsertAsync(employee);
                return employee;
            }
            catch (Exception ex)
            {
                // Any failure, including the AppException already raised by EmployeeInsertAsync,
                // is wrapped again with the DatabaseUpdateFailed code.
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DatabaseUpdateFailed, ex));
            }
        }

        public async Task<EmployeeMaster> UpdateEmployeeFromModelAsync(EmployeeUpdateRequestModel model, Guid employeeGuid)
        {
            // Uses the lookup defaults (throw, active only, no deleted records), so anything those
            // filters exclude raises NotFound before any mapping happens.
            var employee = await GetEmployeeAsync(employeeGuid);
            // Replaces any HomeAddressId sent in the request with the stored one, so the factory
            // always sees the employee's current home address id.
            model.HomeAddressId = employee.HomeAddressId;
            employee = await _employeeprofilingFactory.PrepareEmployeeFromUpdateModelAsync(employee, model);
            await EmployeeUpdateAsync(employee);
            return employee;
        }

        public async Task DeleteEmployeeAsync(Guid employeeGuid, bool deletePermentatly)
        {
            try
            {
                // Passes ActiveOnly as false, so inactive employees can be deleted too. An unknown
                // guid still throws NotFound, and the catch below rewraps it as
                // DatabaseUpdateFailed.
                var employee = await GetEmployeeAsync(employeeGuid, true, false);

                if (deletePermentatly)
                {
                    //Remove the employee
                    var employees = await _employeeRepository.GetAllAsync(query =>
                    {
                        // Collects every row with this guid through the list overload, then
                        // removes the whole list in one repository call.
                        query = query.Where(x => x.guid == employeeGuid);
                        return query;
                    }, true, false, false);

                    await _employeeRepository.DeleteAsync(employees, true);
                }
                else
                {
                    // deletePermentatly is always false in this branch, so the helper receives
                    // rDelete as false.
                    await EmployeeDeleteAsync(employee, deletePermentatly);
                }
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DatabaseUpdateFailed, ex));
            }

        }

        /// <summary>
        /// The employees factory does all filtering and paging; this method adds nothing.
        /// </summary>
        public async Task<IPagedList<EmployeeSearch>> GetAllEmployeeSearchAsync(EmployeeSearch command)
        {
            return await _employeesFactory.PrepareEmployeeSearchModelAsync(command);
        }

        /// <summary>
        /// Same pass-through as the employee search, for staff.
        /// </summary>
        public async Task<IPagedList<StaffSearch>> GetAllStaffSearchAsync(StaffSearch command)
        {
            return await _employeesFactory.PrepareStaffSearchModelAsync(command);
        }

        #endregion

        /// <summary>
        /// Returns null without storing anything when the file's extension is not in the allowed
        /// list, so callers must treat null as a rejected upload.
        /// </summary>
        public virtual async Task<Picture> InsertPicturePdfAsync(IFormFile formFile,
         string defaultFileName = "",
         string altAttribute = null,
         string titleAttribute = null,
         string virtualPath = "")
        {
            // Every entry is lower case, which matches the extension after it is lowercased below;
            // an empty or missing extension is never in this list.
            IReadOnlyCollection<string> validImageFormats = new List<string>
            {
                ".bmp",
                ".gif",
                ".webp",
                ".jpeg",
                ".jpg",
                ".jpe",
                ".jfif",
                ".pjpeg",
                ".pjp",
                ".png",
                ".pdf",
                ".tiff",
                ".tif"
            };
            var fileName = formFile.FileName;
            // Uses the default name only when the upload carries no file name of its own.
            if (string.IsNullOrEmpty(fileName) && !string.IsNullOrEmpty(defaultFileName))
            {
                fileName = defaultFileName;
            }

            fileName = _fileProvider.GetFileName(fileName);

            var contentType = formFile.ContentType;
            var fileExtension = _fileProvider.GetFileExtension(fileName);
            if (!string.IsNullOrEmpty(fileExtension))
            {
                fileExtension = fileExtension.ToLowerInvariant();
            }

            // For example, "Scan.PDF" gives ".pdf", which matches and continues, while "notes.txt"
            // or a name with no extension returns null here.
            if (validImageFormats.All(ext => !ext.Equals(fileExtension, StringComparison.CurrentCultureIgnoreCase)))
                return null;

            // The extension mapping runs only when the client sent no content type, and a supplied
            // content type is kept as it is. Every allowed extension has a case below, so
            // contentType is always set after this switch.
            if (string.IsNullOrEmpty(contentType))
            {
                switch (fileExtension)
                {
                    case ".bmp":
                        contentType = "image/bmp";
                        break;
                    case ".gif":
                        contentType = "image/gif";
                        break;
                    case ".jpeg":
                    case ".jpg":
                    case ".jpe":
                    case ".jfif":
                    case ".pjpeg":
                    case ".pjp":
                        contentType = "image/jpeg";
                        break;
                    case ".pdf":
                        contentType = "image/pdf";
                        break;
                    case ".webp":
                        contentType = "image/webp";
                        break;
                    case ".png":
                        contentType = "image/png";
                        break;
                    case ".tiff":
                    case ".tif":
                        contentType = "image/tiff";
                        break;
                }
            }

            // Reads the whole upload into memory first and stores the picture under the file name
            // without its extension.
            var picture = await _pictureService.InsertPictureAsync(await GetDownloadBitsAsync(formFile),
                contentType,
                _fileProvider.GetFileNameWithoutExtension(fileName),
                altAttribute,
                titleAttribute,
                true,
                true);

            // Without a virtual path, the picture comes back after the single insert; with one,
            // the path is set and a second write saves it.
            if (string.IsNullOrEmpty(virtualPath))
                return picture;

            picture.VirtualPath = _fileProvider.GetVirtualPath(virtualPath);

            await _pictureService.UpdatePictureAsync(picture);

            return picture;
        }

        /// <summary>
        /// Copies the whole upload into a MemoryStream and returns its array, so the entire file is
        /// held in memory and the array length equals the uploaded size. Both streams are disposed
        /// asynchronously when the method returns.
        /// </summary>
        public virtual async Task<byte[]> GetDownloadBitsAsync(IFormFile file)
        {
            await using var fileStream = file.OpenReadStream();
            await using var ms = new MemoryStream();
            await fileStream.CopyToAsync(ms);
            return ms.ToArray();
        }
    }
}
