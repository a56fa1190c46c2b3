/*
 * Serves HTTP endpoints under api/EmployeeEducationHistory for creating, listing, updating and
 * deleting employee education records. Every action follows one path: bind the input, call the
 * employee service for the data work, pass its result to the employees factory to build the API
 * model, and return that model inside a response envelope. Single records are addressed by an
 * integer id. One listing gathers all records for an employee by Guid.
 */
using BlueSky.Api;
using BlueSky.Core;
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
    [Route("api/EmployeeEducationHistory")]
    [ApiController]
    public class EmployeeEducationController : BaseController
    {
        private readonly IEmployeeService _employeesService;
        private readonly IEmployeesFactory _employeesFactory;
        private readonly ApiDataContext _context;
        private readonly IWorkContext _workContext;
        private readonly IPictureService _pictureService;
        private readonly IPictoryFactory _pictoryFactory;

        private readonly IWebHostEnvironment _webHostEnvironment;

        public EmployeeEducationController(IEmployeeService employeesService,
            IEmployeesFactory employeesFactory,
            ApiDataContext context, IWorkContext workContext,
            IPictureService pictureService
            , IPictoryFactory pictoryFactory,
            IWebHostEnvironment webHostEnvironment)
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
        public async Task<IActionResult> CreateEmployeeEducation([FromBody] EmployeeEducationUpdateRequestModel model)
        {

            var response = new GenericResponseModel<EmployeeEducationModel>();

            var item = await _employeesService.CreateEmployeeEducationAsync(model);

            // The factory receives the envelope's current Data as the model to fill, together with
            // the created entity, and its result replaces Data.
            response.Data = await _employeesFactory.PrepareEmployeeEducationModelAsync(response.Data, item);

            // This is the only explicit 400 in the controller: a non-empty ErrorList returns the
            // whole envelope as the error body.
            if (response.ErrorList.Count > 0)
            {
                return BadRequest(response);
            }

            return Ok(response);
        }
        [HttpGet("list")]
        public async Task<IActionResult> ListEmployeeEducation([FromQuery] EmployeeEducationSearchCommand command)
        {
            var response = new GenericResponseModel<EmployeeEducationListModel>();
            var item = await _employeesService.GetAllEmployeeEducationAsync(command);
            response.Data = await _employeesFactory.PrepareEmployeeEducationListModelAsync(response.Data, item);


            return Ok(response);
        }
        /// <summary>
        /// Returns the education records for one employee, found by the Guid in the route. The five
        /// fixed boolean arguments to the service select options that the service defines. The
        /// result goes through the same list-model factory as the general listing, so both routes
        /// return the same response shape.
        /// </summary>
        [HttpGet("list/{employeeGuid}")]
        public async Task<IActionResult> ListEmployeeEducationbyGUid([FromQuery] EmployeeEducationSearchCommand command, Guid employeeGuid)
        {
            var response = new GenericResponseModel<EmployeeEducationListModel>();
            var item = await _employeesService.GetEmployeeEducationByGuidAsync(employeeGuid
                , true, true, false, false, true);
            response.Data = await _employeesFactory.PrepareEmployeeEducationListModelAsync(response.Data, item);


            return Ok(response);
        }

        /// <summary>
        /// The id route value must parse as an int, or ApiController answers with a 400
        /// automatically. The updated entity is mapped and returned with a 200, with no ErrorList
        /// check.
        /// </summary>
        [HttpPost("update/{id}")]
        public async Task<IActionResult> UpdateEmployeeEducation([FromBody] EmployeeEducationUpdateRequestModel model, int id)
        {
            var response = new GenericResponseModel<EmployeeEducationModel>();

            var item = await _employeesService.UpdateEmployeeEducationFromModelAsync(model, id);
            response.Data = await _employeesFactory.PrepareEmployeeEducationModelAsync(response.Data, item);
            return Ok(response);
        }

        /// <summary>
        /// The deletion flag comes from the query string and defaults to false when omitted. It is
        /// passed to the service unchanged.
        /// </summary>
        [HttpPost("delete/{id}")]
        public async Task<IActionResult> DeleteEmployeeEducation(int id, bool deletepermanately)
        {
            var response = new SimpleResponseModel();
            await _employeesService.DeleteEmployeeEducationAsync(id, deletepermanately);

            response.SetSuccess(1, 0, "deleted permanently");
            return Ok(response);
        }


    }
}
