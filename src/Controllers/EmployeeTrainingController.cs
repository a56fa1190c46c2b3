/*
 * Serves employee training records over HTTP under api/EmployeeTraining, with endpoints to create,
 * list all, list by employee, update and delete. Each action calls IEmployeeService for the data
 * work, then passes the envelope's current Data and the result to IEmployeesFactory, whose return
 * value becomes the payload. Create stamps file metadata on the request before the service sees
 * it. Update and delete find a record by an integer id from the route, and the per-employee list
 * finds records by a Guid.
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
    [Route("api/EmployeeTraining")]
    [ApiController]
    public class EmployeeTrainingController : BaseController
    {
        private readonly IEmployeeService _employeesService;
        private readonly IEmployeesFactory _employeesFactory;
        private readonly ApiDataContext _context;
        private readonly IWorkContext _workContext;
        private readonly IPictureService _pictureService;
        private readonly IPictoryFactory _pictoryFactory;
        private readonly IWebHostEnvironment _webHostEnvironment;

        public EmployeeTrainingController(IEmployeeService employeesService, IEmployeesFactory employeesFactory, ApiDataContext context, IWorkContext workContext, IPictureService pictureService, IPictoryFactory pictoryFactory, IWebHostEnvironment webHostEnvironment)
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
        public async Task<IActionResult> CreateEmployeeTraining(EmployeeTrainingUpdateRequest model)
        {
            // The envelope is new on each request, so nothing carries over between calls.
            var response = new GenericResponseModel<EmployeeTrainingModel>();

            // Assigns a new FileGuid and upload time here, overwriting anything the client sent,
            // so each created training gets its own file identifier even when two requests carry
            // the same body.
            model.FileGuid = Guid.NewGuid();
            model.FileUploadDate = DateTime.Now;

            var employeetranning = await _employeesService.CreateEmployeeTrainingAsync(model);
            response.Data = await _employeesFactory.PrepareEmployeeTrainingModelAsync(response.Data, employeetranning);

            // Returns 400 when ErrorList has entries and 200 otherwise, with the same envelope in
            // both cases.
            if (response.ErrorList.Count > 0)
            {
                return BadRequest(response);
            }

            return Ok(response);
        }

        [HttpGet("list")]
        public async Task<IActionResult> ListEmployeeTraining([FromQuery] EmployeeTrainingSearchCommand command)
        {
            var response = new GenericResponseModel<EmployeeTrainingListModel>();

            // The query-bound search command goes to the service as it is, and the list factory
            // shapes whatever it returns.
            var employeetranning = await _employeesService.GetAllEmployeeTrainingAsync(command);
            response.Data = await _employeesFactory.PrepareEmployeeTrainingListModelAsync(response.Data, employeetranning);
            return Ok(response);
        }

        /// <summary>
        /// A segment that does not parse as a Guid fails binding, and ApiController turns that into
        /// an automatic 400; list/{employeeGuid} has one more segment than list, so the routes
        /// never overlap.
        /// </summary>
        [HttpGet("list/{employeeGuid}")]
        public async Task<IActionResult> ListEmployeeTrainningbyGUid([FromQuery] EmployeeTrainingSearchCommand command, Guid employeeGuid)
        {
            var response = new GenericResponseModel<EmployeeTrainingListModel>();
            // The boolean arguments are fixed; the result goes through the list factory, so one
            // employee's trainings come back in the same list shape as the unfiltered endpoint.
            var employeetranning = await _employeesService.GetEmployeeTranningByGuidAsync(employeeGuid, true,true,false,false,true);
            response.Data = await _employeesFactory.PrepareEmployeeTrainingListModelAsync(response.Data, employeetranning);
            return Ok(response);
        }

        /// <summary>
        /// id must parse as an int; if it doesn't, binding fails and ApiController returns 400
        /// before the service runs.
        /// </summary>
        [HttpPost("update/{id}")]
        public async Task<IActionResult> UpdateEmployeeTraining(EmployeeTrainingUpdateRequest model, int id)
        {
            var response = new GenericResponseModel<EmployeeTrainingModel>();

            var employeetranning = await _employeesService.UpdateEmployeeTrainingFromModelAsync(model,id);
            response.Data = await _employeesFactory.PrepareEmployeeTrainingModelAsync(response.Data, employeetranning);

            return Ok(response);
        }

        [HttpPost("delete/{id}")]
        public async Task<IActionResult> DeleteEmployeeTraining(int id,bool deletepermanately)
        {
            var response = new SimpleResponseModel();
            await _employeesService.DeleteEmployeeTrainingAsync(id, deletepermanately);
            response.SetSuccess(1, 0, "deleted permanently");
            return Ok(response);
        }
    }
}
