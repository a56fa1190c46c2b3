/*
 * Exposes HTTP endpoints under api/EmployeeAllowanceDeduction to create, list, update and delete
 * allowance and deduction item definitions and default allowance and deduction records. Each
 * action hands its input to the employee service, which does the data work. The service result
 * then goes to the employees factory, which builds the outgoing model that is placed in a response
 * wrapper. Item definitions are addressed by a string code in the route and default records by an
 * integer id. The actions keep no state between calls.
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
    /// Action routes are appended to this prefix, so create answers POST
    /// api/EmployeeAllowanceDeduction/create and the default-record actions sit under
    /// api/EmployeeAllowanceDeduction/Default/.
    /// </summary>
    [Route("api/EmployeeAllowanceDeduction")]
    [ApiController]
    public class AllowanceDeductionItemDefController : BaseController
    {
        private readonly IEmployeeService _employeesService;
        private readonly IEmployeesFactory _employeesFactory;
        private readonly ApiDataContext _context;
        private readonly IWorkContext _workContext;
        private readonly IPictureService _pictureService;
        private readonly IPictoryFactory _pictoryFactory;
        private readonly IWebHostEnvironment _webHostEnvironment;

        /// <summary>
        /// The container supplies every dependency, and the constructor only stores each one in a
        /// readonly field.
        /// </summary>
        public AllowanceDeductionItemDefController(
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
        /// The service persists the body, and the factory builds the response model from the
        /// service result, starting from the wrapper's current Data. If ErrorList has any entries
        /// after that step, the wrapper is returned with 400; otherwise it is returned with 200.
        /// </summary>
        [HttpPost("create")]
        public async Task<IActionResult> CreateEmployeeAllowanceDeduction([FromBody] EmployeeAllowanceDeductionItemDefUpdateRequest model)
        {
            var response = new GenericResponseModel<EmployeeAllowanceDeductionItemDefModel>();
            var res = await _employeesService.CreateEmployeeAllowancesDeductionItemDefAsync(model);
            response.Data = await _employeesFactory.PrepareEmployeeAllowancesDeductionItemDefModelAsync(response.Data, res);
            if (response.ErrorList.Count > 0)
                return BadRequest(response);

            return Ok(response);
        }

        /// <summary>
        /// Get All list of allowance and deduction items
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        [AllowAnonymous]
        [HttpGet("list")]
        public async Task<IActionResult> ListEmployeeAllowanceDeduction([FromQuery] EmployeeAllowanceDeductionItemDefSearchCommand command)
        {
            var response = new GenericResponseModel<EmployeeAllowanceDeductionItemDefListModel>();

            // The search command bound from the query string goes to the service unchanged, and
            // the factory turns the result into the list model. The response is always 200, with
            // no error check.
            var data = await _employeesService.GetAllEmployeeAllowancesDeductionItemDefAsync(command);
            response.Data = await _employeesFactory.PrepareEmployeeAllowancesDeductionItemDefListModelAsync(response.Data, data);
            return Ok(response);
        }

        /// <summary>
        /// The item code comes from the route, so POST .../update/A1 passes "A1" to the service
        /// along with the body. Unlike create, this action returns 200 without consulting
        /// ErrorList.
        /// </summary>
        [HttpPost("update/{AditemCode}")]
        public async Task<IActionResult> UpdateEmployeeAllowanceDeduction([FromBody] EmployeeAllowanceDeductionItemDefUpdateRequest model, string AditemCode)
        {
            var response = new GenericResponseModel<EmployeeAllowanceDeductionItemDefModel>();
            var res = await _employeesService.UpdateEmployeeAllowancesDeductionItemDefFromModelAsync(model, AditemCode);
            response.Data = await _employeesFactory.PrepareEmployeeAllowancesDeductionItemDefModelAsync(response.Data, res);

            return Ok(response);
        }


        /// <summary>
        /// The code comes from the route, and deletepermanately, which has no source attribute,
        /// binds from the query string, for example POST .../delete/A1?deletepermanately=true. The
        /// success message is set only after the service call completes, so an exception from the
        /// service skips it.
        /// </summary>
        [HttpPost("delete/{AditemCode}")]
        public async Task<IActionResult> DeleteEmployeeAllowanceDeduction(string AditemCode, Boolean deletepermanately)
        {
            var response = new SimpleResponseModel();
            await _employeesService.DeletEmployeeAllowancesDeductionItemDefAsync(AditemCode, deletepermanately);

            response.SetSuccess(1, 0, "deleted permanently");

            return Ok(response);
        }
        /// <summary>
        /// Follows the same create flow as above, using the request and response models for default
        /// allowance and deduction records.
        /// </summary>
        [HttpPost("Default/create")]
        public async Task<IActionResult> CreateEmployeeDefaultAllowanceDeduction([FromBody] EmployeeDefaultAllowanceDeductionUpdateRequest model)
        {
            var response = new GenericResponseModel<EmployeeDefaultAllowanceDeductionModel>();
            var res = await _employeesService.CreateEmployeeDefaultAllowanceDeductionDefAsync(model);
            response.Data = await _employeesFactory.PrepareEmployeeDefaultAllowanceDeductionModelAsync(response.Data, res);
            if (response.ErrorList.Count > 0)
                return BadRequest(response);

            return Ok(response);
        }

        /// <summary>
        /// Get All list of default allowances and deductions
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        [AllowAnonymous]
        [HttpGet("Default/list")]
        public async Task<IActionResult> ListEmployeeDefaultAllowanceDeduction([FromQuery] EmployeeDefaultAllowanceDeductionSearchCommand command)
        {
            var response = new GenericResponseModel<EmployeeDefaultAllowanceDeductionLIstModel>();

            var data = await _employeesService.GetAllEmployeeDefaultAllowanceDeductionDefAsync(command);
            response.Data = await _employeesFactory.PrepareEEmployeeDefaultAllowanceDeductionLIstModelAsync(response.Data, data);
            return Ok(response);
        }

        /// <summary>
        /// Default records are addressed by an integer route id. Under [ApiController], a
        /// non-numeric segment fails model binding, and the framework answers 400 before the action
        /// runs.
        /// </summary>
        [HttpPost("Default/update/{id}")]
        public async Task<IActionResult> UpdateEmployeeDefaultAllowanceDeduction([FromBody] EmployeeDefaultAllowanceDeductionUpdateRequest model, int id)
        {
            var response = new GenericResponseModel<EmployeeDefaultAllowanceDeductionModel>();
            var res = await _employeesService.UpdateEmployeeDefaultAllowanceDeductionDefFromModelAsync(model, id);
            response.Data = await _employeesFactory.PrepareEmployeeDefaultAllowanceDeductionModelAsync(response.Data, res);

            return Ok(response);
        }


        /// <summary>
        /// Works like the item delete but is keyed by the integer id. deletepermanately is again
        /// read from the query string and stays false when omitted.
        /// </summary>
        [HttpPost("Default/delete/{id}")]
        public async Task<IActionResult> DeleteEmployeeDefaultAllowanceDeduction(int id, Boolean deletepermanately)
        {
            var response = new SimpleResponseModel();
            await _employeesService.DeletEmployeeDefaultAllowanceDeductionDefAsync(id, deletepermanately);

            response.SetSuccess(1, 0, "deleted permanently");

            return Ok(response);
        }
    }
}
