/*
 * Serves employee work-experience records over HTTP under api/EmployeeWorkExperience, with
 * endpoints to create, list by employee, list all, update and delete. Each action sends the
 * request to IEmployeeService, then passes the envelope's current Data and the result to
 * IEmployeesFactory, and the factory's return value becomes the payload. Create fills in a file
 * identifier and an upload time before the service sees the request. Per-employee listing finds
 * records by a Guid, and update and delete find a record by an integer id.
 */
using BlueSky.Api;
using BlueSky.Core;
using BlueSky.Service;
using BlueSky.Service.Factories;
using BlueSky.Service.Media;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Factories;
using SecuritySystem.Api.Models.Employees;
using SecuritySystem.Api.Services;

namespace SecuritySystem.Api.Controllers
{
    [Route("api/EmployeeWorkExperience")]
    [ApiController]
    public class EmployeeWorkExperienceController : BaseController
    {
        private readonly IEmployeeService _employeesService;
        private readonly IEmployeesFactory _employeesFactory;
        private readonly ApiDataContext _context;
        private readonly IWorkContext _workContext;
        private readonly IPictureService _pictureService;
        private readonly IPictoryFactory _pictoryFactory;
        private readonly IWebHostEnvironment _webHostEnvironment;

        public EmployeeWorkExperienceController(IEmployeeService employeesService, IEmployeesFactory employeesFactory, ApiDataContext context, IWorkContext workContext, IPictureService pictureService, IPictoryFactory pictoryFactory, IWebHostEnvironment webHostEnvironment)
        {
            _employeesFactory = employeesFactory;
            _employeesService = employeesService;
            _context = context;
            _workContext = workContext;
            _pictureService = pictureService;
            _pictoryFactory = pictoryFactory;
            _webHostEnvironment = webHostEnvironment;
        }

        [HttpPost("create")]
        public async Task<IActionResult> CreateEmployeeWorkExperience(EmployeeWorkExperienceUpdateRequest model)
        {
            // A fresh envelope per request keeps ErrorList and Data from leaking between calls.
            var response = new GenericResponseModel<EmployeeWorkExperienceModel>();

            // A new FileGuid and an upload time from the server clock overwrite whatever the
            // client put in these fields, so two identical create bodies still produce distinct
            // file identifiers.
            model.FileGuid = Guid.NewGuid();
            model.FileUploadTimeUtc = DateTime.Now;
       
            var employeeWorkExperiance = await _employeesService.CreateEmployeeWorkExperienceAsync(model);
            response.Data = await _employeesFactory.PrepareEmployeeWorkExperienceModelAsync(response.Data, employeeWorkExperiance);

            // Returns 400 when ErrorList has entries and 200 otherwise; the body is the same
            // envelope either way.
            if (response.ErrorList.Count > 0)
            {
                return BadRequest(response);
            }

            return Ok(response);
        }

        /// <summary>
        /// A segment that does not parse as a Guid fails binding and yields an automatic 400 from
        /// ApiController; this template is one segment longer than list, so they never match the
        /// same path.
        /// </summary>
        [HttpGet("list/{employeeGuid}")]
        public async Task<IActionResult> ListEmployeeWorkExperiencebyGUid([FromQuery] EmployeeWorkExperienceSearchCommand command, Guid employeeGuid)
        {
            var response = new GenericResponseModel<EmployeeWorkExperienceListModel>();
            // The boolean arguments are fixed here, so this endpoint always loads records the same
            // way; the result is shaped by the same list factory that serves the unfiltered list.
            var employeeWorkExperiance = await _employeesService.GetEmployeeWorkExperienceByGuidAsync(employeeGuid, true, true, false, false, true);
            response.Data = await _employeesFactory.PrepareEmployeeWorkExperienceListModelAsync(response.Data, employeeWorkExperiance);
            return Ok(response);
        }

        [HttpGet("list")]
        public async Task<IActionResult> ListEmployeeWorkExperience([FromQuery] EmployeeWorkExperienceSearchCommand command)
        {
            var response = new GenericResponseModel<EmployeeWorkExperienceListModel>();

            // The whole query-bound search command is passed through, so its filter and paging
            // fields decide what the service returns.
            var employeeWorkExperiance = await _employeesService.GetAllEmployeeWorkExperienceAsync(command);
            response.Data = await _employeesFactory.PrepareEmployeeWorkExperienceListModelAsync(response.Data, employeeWorkExperiance);
            return Ok(response);
        }

        /// <summary>
        /// The template says id and the parameter is Id; route values match names
        /// case-insensitively, so the segment still binds, and a value that is not an int gives a
        /// 400.
        /// </summary>
        [HttpPost("update/{id}")]
        public async Task<IActionResult> UpdateEmployeeWorkExperience(EmployeeWorkExperienceUpdateRequest model, int Id)
        {
            var response = new GenericResponseModel<EmployeeWorkExperienceModel>();

            var employeeWorkExperiance = await _employeesService.UpdateEmployeeWorkExperienceFromModelAsync(model,Id);
            // The factory's return value replaces Data, so the response shows the record as the
            // service returned it after the update.
            response.Data = await _employeesFactory.PrepareEmployeeWorkExperienceModelAsync(response.Data, employeeWorkExperiance);

            return Ok(response);
        }

        /// <summary>
        /// Id binds from the route in the same case-insensitive way; deletepermanately comes from
        /// the query string and is false if omitted.
        /// </summary>
        [HttpPost("delete/{id}")]
        public async Task<IActionResult> DeleteEmployeeWorkExperience(int Id, bool deletepermanately)
        {
            var response = new SimpleResponseModel();
            await _employeesService.DeleteEmployeeWorkExperienceAsync(Id, deletepermanately);
            response.SetSuccess(1, 0, "deleted permanently");
            return Ok(response);
        }
    }
}
