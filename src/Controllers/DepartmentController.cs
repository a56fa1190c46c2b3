/*
 * Serves department endpoints under api/Department: one action creates a department and one
 * searches existing departments. Both pass the incoming model to the employee service and hand its
 * result to the employees factory. The factory builds the response model, which is carried in a
 * response wrapper.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Factories;
using SecuritySystem.Api.Services;
using BlueSky.Core;
using BlueSky.Data;
using BlueSky.Service.Factories;
using BlueSky.Service.Media;
using System.Threading.Tasks;
using SecuritySystem.Api.Domain;
using Microsoft.AspNetCore.Authorization;
using SecuritySystem.Api.Models.Employees;
using SecuritySystem.Api.Models.Employees.EmployeeDepartment;
using BlueSky.Api;

namespace SecuritySystem.Api.Controllers
{
    /// <summary>
    /// Actions are appended to this prefix, giving POST api/Department/create and GET
    /// api/Department/list.
    /// </summary>
    [Route("api/Department")]
    [ApiController]
    public class DepartmentController : BaseController
    {
        private readonly IEmployeeService _employeesService;
        private readonly IEmployeesFactory _employeesFactory;
        private readonly ApiDataContext _context;
        private readonly IWorkContext _workContext;
        private readonly IPictureService _pictureService;
        private readonly IPictoryFactory _pictoryFactory;
        private readonly IWebHostEnvironment _webHostEnvironment;

        /// <summary>
        /// The container supplies these dependencies, and the constructor only stores them in
        /// readonly fields.
        /// </summary>
        public DepartmentController(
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


        /// <summary>
        /// The factory receives the wrapper's current Data together with the service result and
        /// returns the model to send. If ErrorList has any entries afterwards, the wrapper goes
        /// back with 400; otherwise it goes back with 200.
        /// </summary>
        [HttpPost("create")]
        public async Task<IActionResult> CreateEmployeeDepartment([FromBody] EmployeeDepartmentUpdateRequestModel model)
        {
            var response = new GenericResponseModel<EmployeeDepartmentModel>();
            var res = await _employeesService.CreateEmployeeDepartmentAsync(model);
            response.Data = await _employeesFactory.PrepareEmployeeDepartmentModelAsync(response.Data, res);
            if (response.ErrorList.Count > 0)
                return BadRequest(response);

            return Ok(response);
        }

        /// <summary>
        /// Get All list of departments
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        [AllowAnonymous]
        [HttpGet("list")]
        public async Task<IActionResult> ListEmployeeDepartment([FromQuery] EmployeeDepartmentSearchCommandModel command)
        {
            var response = new GenericResponseModel<EmployeeDepartmentListModel>();

            // Anonymous callers may reach this action. The query-string command is passed
            // unchanged to the service, and the prepared list is always returned with 200.
            var data = await _employeesService.GetAllEmployeeDepartmentAsync(command);
            response.Data = await _employeesFactory.PrepareEmployeeDepartmentListModelAsync(response.Data, data);
            return Ok(response);
        }
    }
}
