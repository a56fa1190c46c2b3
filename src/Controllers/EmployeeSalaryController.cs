/*
 * Exposes HTTP endpoints under api/EmployeeSalary to create, list, update and delete employee
 * salary change records. Each action sends its input to the employee service, which reads or
 * writes the data. The employees factory then turns the service result into the API model that
 * goes back in a response envelope. The actions share only the injected services and keep no state
 * between requests.
 */
using BlueSky.Api;
using BlueSky.Core;
using BlueSky.Service.Factories;
using BlueSky.Service.Media;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Factories;
using SecuritySystem.Api.Models.Employees;
using SecuritySystem.Api.Services;
using System;
using System.Threading.Tasks;


namespace SecuritySystem.Api.Controllers
{
    /// <summary>
    /// Action routes are relative to this prefix, so the create action answers POST
    /// api/EmployeeSalary/SalaryChange/create. [ApiController] makes ASP.NET Core answer 400 when a
    /// bound body fails model validation, before the action runs.
    /// </summary>
    [Route("api/EmployeeSalary")]
    [ApiController]
    public class EmployeeSalaryController : BaseController
    {
        #region Fields

        private readonly IEmployeeService _employeesService;
        private readonly IEmployeesFactory _employeesFactory;
        private readonly ApiDataContext _context;
        private readonly IWorkContext _workContext;
        private readonly IPictureService _pictureService;
        private readonly IPictoryFactory _pictoryFactory;
        private readonly IWebHostEnvironment _webHostEnvironment;

        #endregion

         #region Ctor

        public EmployeeSalaryController(
                                        IEmployeeService employeesService,
                                        IEmployeesFactory employeesFactory,
                                        ApiDataContext context,
                                        IWorkContext workContext,
                                        IPictureService pictureService,
                                        IPictoryFactory pictoryFactory,
                                        IWebHostEnvironment webHostEnvironment
                                        )
        {
            _employeesFactory = employeesFactory;
            _employeesService = employeesService;
            _context = context;
            _workContext = workContext;
            _pictureService = pictureService;
            _pictoryFactory = pictoryFactory;
            _webHostEnvironment = webHostEnvironment;
        }

        #endregion


        #region API


        /// <summary>
        /// Creates a salary change from the JSON body. The service returns the stored entity, and
        /// the factory builds the model from it.
        /// </summary>
        [HttpPost("SalaryChange/create")]
        public async Task<IActionResult> CreateEmployeeSalaryChange([FromBody] EmployeeSalaryChangeUpdateRequest model)
        {
            var response = new GenericResponseModel<EmployeeSalaryChangeModel>();

            var EmployeeSalaryChange = await _employeesService.CreateEmployeeSalaryChangeAsync(model);

            // The factory receives the envelope's current Data together with the entity, and its
            // return value replaces Data.
            response.Data = await _employeesFactory.PrepareEmployeeSalaryChangeModelAsync(response.Data, EmployeeSalaryChange);

            // A non-empty error list sends the envelope back with 400 instead of 200.
            if (response.ErrorList.Count > 0)
                return BadRequest(response);

            return Ok(response);
        }

        /// <summary>
        /// Search values bind from the query string into the command. The service returns the
        /// matching records, and the factory wraps them in a list model.
        /// </summary>
        [HttpGet("SalaryChange/list")]
        public async Task<IActionResult> ListEmployeeSalaryChange([FromQuery] EmployeeSalaryChangeSearchCommand command)
        {
            var response = new GenericResponseModel<EmployeeSalaryChangeListModel>();

            var EmployeeSalaryChanges = await _employeesService.GetAllEmployeeSalaryChangeAsync(command);

            response.Data = await _employeesFactory.PrepareEmployeeSalaryChangeListModelAsync(response.Data, EmployeeSalaryChanges);

            return Ok(response);
        }

        /// <summary>
        /// The id comes from the route segment and the new values from the body. The service
        /// applies the body to the record with that id.
        /// </summary>
        [HttpPost("SalaryChange/update/{id}")]
        public async Task<IActionResult> UpdateEmployeeSalaryChange([FromBody] EmployeeSalaryChangeUpdateRequest model, int id)
        {
            var response = new GenericResponseModel<EmployeeSalaryChangeModel>();

            var EmployeeSalaryChange = await _employeesService.UpdateEmployeeSalaryChangeFromModelAsync(model, id);

            response.Data = await _employeesFactory.PrepareEmployeeSalaryChangeModelAsync(response.Data, EmployeeSalaryChange);

            return Ok(response);
        }

        /// <summary>
        /// id binds from the route and deletepermanately from the query string, as in POST
        /// .../SalaryChange/delete/5?deletepermanately=true. When the query value is absent,
        /// deletepermanately binds to false.
        /// </summary>
        [HttpPost("SalaryChange/delete/{id}")]
        public async Task<IActionResult> DeleteEmployeeSalaryChange(int id, bool deletepermanately)
        {
            var response = new SimpleResponseModel();

            await _employeesService.DeleteEmployeeSalaryChangeAsync(id, deletepermanately);

            response.SetSuccess(1, 0, "deleted permanently");

            return Ok(response);
        }
        #endregion
    }
}
