/*
 * Serves api/EmployeeStatus with create, list, update and delete actions for employee status
 * definitions. Each action delegates the data work to the employee service, shapes the result with
 * the employees factory, and wraps it in a response envelope. Only the list action is marked to
 * accept anonymous callers.
 */
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Models.Employees;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using IConfigurationProvider = AutoMapper.IConfigurationProvider;
using System;
using System.Threading.Tasks;
using BlueSky.Api;
using BlueSky.Core;
using Microsoft.AspNetCore.Authorization;
using SecuritySystem.Api.Services;
using BlueSky.Service.Media;
using BlueSky.Service.Factories;
using SecuritySystem.Api.Factories;

namespace SecuritySystem.Api.Controllers
{
    [Route("api/EmployeeStatus")]
    [ApiController]
    public class EmployeeStatusController : BaseController
    {
        private readonly IEmployeeService _employeesService;
        private readonly IEmployeesFactory _employeesFactory;
        private readonly ApiDataContext _context;
        private readonly IWorkContext _workContext;
        private readonly IPictureService _pictureService;
        private readonly IPictoryFactory _pictoryFactory;
        private readonly IWebHostEnvironment _webHostEnvironment;

        public EmployeeStatusController(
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

        #region EmployeeStatus
        /// <summary>
        /// Creates a status definition from the JSON body and returns it prepared as a model. The
        /// envelope is sent as a 400 only when errors were recorded on it.
        /// </summary>
        [HttpPost("create")]
        public async Task<IActionResult> CreateEmployeeStatus([FromBody] EmployeeStatusUpdateRequest model)
        {
            var response = new GenericResponseModel<EmployeeStatusModel>();

            var employeeStatusDefinition = await _employeesService.CreateEmployeeStatusAsync(model);

            response.Data = await _employeesFactory.PrepareEmployeeStatusModelAsync(response.Data, employeeStatusDefinition);


            if (response.ErrorList.Count > 0)
            {
                return BadRequest(response);
            }
            return Ok(response);
        }
        /// <summary>
        /// AllowAnonymous exempts this list action from any authorization requirement set on the
        /// controller, its base class or globally.
        /// </summary>
        [AllowAnonymous]

        [HttpGet("list")]
        public async Task<IActionResult> ListEmployeeStatus([FromQuery] EmployeeStatusSearchCommand command)
        {
            // The service applies the query-string search command as the filter, and the factory
            // then builds the list model from its result.
            var response = new GenericResponseModel<EmployeeStatusLIstModel>();
            var data = await _employeesService.GetAllEmployeeStatusAsync(command);

            response.Data = await _employeesFactory.PrepareEmployeeStatusListModelAsync(response.Data, data);
            return Ok(response);
        }

        /// <summary>
        /// The route segment and the parameter share the name StatusId, which lets model binding
        /// fill the id. The body supplies the new values.
        /// </summary>
        [HttpPost("update/{StatusId}")]
        public async Task<IActionResult> UpdateStatus([FromBody] EmployeeStatusUpdateRequest model, int StatusId)
        {
            var response = new GenericResponseModel<EmployeeStatusModel>();
            var data = await _employeesService.UpdateEmployeeStatusFromModelAsync(model, StatusId);
            response.Data = await _employeesFactory.PrepareEmployeeStatusModelAsync(response.Data, data);
            return Ok(response);
        }


        /// <summary>
        /// Deletes the status with the route id. The permanence flag binds from the query string
        /// and is false when omitted; the service decides how each value is handled.
        /// </summary>
        [HttpPost("delete/{StatusId}")]
        public async Task<IActionResult> DeleteStatus(int StatusId, bool deletepermanately)
        {
            var response = new SimpleResponseModel();
            await _employeesService.DeleteEmployeeStatusAsync(StatusId, deletepermanately);
            response.SetSuccess(1, 0, "deleted permanently");

            return Ok(response);
        }
        #endregion
    }
}
