/*
 * Serves HTTP endpoints under api/EmployeeInsurance that create, list, update and delete three
 * kinds of insurance records: employee insurance entries, insurance provider masters and insurance
 * scheme masters. Each non-delete action follows one path. It builds an empty response wrapper and
 * hands the request body or search command to the employee service for the data work. It then
 * passes the wrapper's Data and the returned entity or list to the employees factory, whose result
 * is stored back into Data. Delete actions skip the factory and return a simple success response,
 * and the service and factory are the only injected dependencies any action calls.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Factories;
using SecuritySystem.Api.Models.Employees;
using SecuritySystem.Api.Services;
using BlueSky.Api;
using BlueSky.Core;
using BlueSky.Service.Factories;
using BlueSky.Service.Media;
using System;
using System.Threading.Tasks;
using static Microsoft.EntityFrameworkCore.DbLoggerCategory.Database;
using SecuritySystem.Api.DataProviders;


namespace SecuritySystem.Api.Controllers
{
    /// <summary>
    /// Updates and deletes are sent as POST requests, with the record key in the route and the
    /// action name in the path, not as PUT or DELETE requests.
    /// </summary>
    [Route("api/EmployeeInsurance")]
    [ApiController]
    public class EmployeeInsuranceController : BaseController
    {

        /// <summary>
        /// Carries out the data work for all three record kinds; every action awaits it before any
        /// mapping.
        /// </summary>
        private readonly IEmployeeService _employeesService;
        /// <summary>
        /// Turns the service's entities and lists into response models; each Prepare method takes
        /// the wrapper's current Data value and returns the model to store.
        /// </summary>
        private readonly IEmployeesFactory _employeesFactory;
        private readonly ApiDataContext _context;
        private readonly IWorkContext _workContext;
        private readonly IPictureService _pictureService;
        private readonly IPictoryFactory _pictoryFactory;
        private readonly IWebHostEnvironment _webHostEnvironment;
        /// <summary>
        /// ASP.NET Core creates controllers per request, so these injected dependencies live only
        /// as long as one request.
        /// </summary>
        public EmployeeInsuranceController(IEmployeeService employeesService, IEmployeesFactory employeesFactory, ApiDataContext context, IWorkContext workContext, IPictureService pictureService, IPictoryFactory pictoryFactory, IWebHostEnvironment webHostEnvironment)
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
        public async Task<IActionResult> CreateEmployeeInsurance([FromBody] EmployeeInsuranceUpdateRequest model)
        {
            var response = new GenericResponseModel<EmployeeInsuranceModel>();
            // The service builds and stores the record from the body; if it throws, the exception
            // leaves the action before the factory or the error check runs.
            var entity = await _employeesService.CreateEmployeeInsuranceAsync(model);
            response.Data = await _employeesFactory.PrepareEmployeeInsuranceModelAsync(response.Data, entity);
            // The error list is checked after mapping, so a 400 answer carries the same wrapper,
            // including any Data already set, that a 200 would.
            if (response.ErrorList.Count > 0)
            {
                return BadRequest(response);
            }
            return Ok(response);
        }

        [HttpGet("list")]
        public async Task<IActionResult> ListEmployeeInsurance([FromQuery] EmployeeInsuranceSearchCommand command)
        {
            var response = new GenericResponseModel<EmployeeInsuranceListModel>();
            // The command's properties are bound from the URL query string, so search values
            // arrive as query parameters rather than in a body.
            var insurances = await _employeesService.GetAllEmployeeInsuranceAsync(command);
            response.Data = await _employeesFactory.PrepareEmployeeInsuranceListModelAsync(response.Data, insurances);
            return Ok(response);
        }

        [HttpPost("update/{id}")]
        public async Task<IActionResult> UpdateEmployeeInsurance([FromBody] EmployeeInsuranceUpdateRequest model, int id)
        {
            var response = new GenericResponseModel<EmployeeInsuranceModel>();
            // The route id picks the record and the body supplies its new values; no error-list
            // check follows, so this answers 200 whenever the service and factory return.
            var insurance = await _employeesService.UpdateEmployeeInsuranceFromModelAsync(model, id);
            response.Data = await _employeesFactory.PrepareEmployeeInsuranceModelAsync(response.Data, insurance);
            return Ok(response);
        }


        /// <summary>
        /// id binds from the route placeholder, and deletepermanately binds from the query string
        /// because ApiController inference does so for a simple type missing from the template; the
        /// service receives both unchanged.
        /// </summary>
        [HttpPost("delete/{id}")]
        public async Task<IActionResult> DeleteEmployeeInsurance(int id, bool deletepermanately)
        {
            var response = new SimpleResponseModel();
            await _employeesService.DeleteEmployeeInsuranceAsync(id, deletepermanately);
            // The same fixed arguments are passed here as in the other delete actions.
            response.SetSuccess(1, 0, "deleted permanently");
            return Ok(response);
        }

        [HttpPost("InsuranceProviderMaster/create")]
        public async Task<IActionResult> CreateInsuranceProviderMaster([FromBody] InsuranceProviderMasterUpdateRequest model)
        {
            var response = new GenericResponseModel<InsuranceProviderMasterModel>();
            var entity = await _employeesService.CreateInsuranceProviderMasterAsync(model);
            response.Data = await _employeesFactory.PrepareInsuranceProviderMasterModelAsync(response.Data, entity);
            if (response.ErrorList.Count > 0)
            {
                return BadRequest(response);
            }
            return Ok(response);
        }

        /// <summary>
        /// AllowAnonymous lets callers without an authenticated identity read the provider list,
        /// bypassing any authorization requirement set on the controller or its base class.
        /// </summary>
        [AllowAnonymous]
        [HttpGet("InsuranceProviderMaster/list")]
        public async Task<IActionResult> ListInsuranceProviderMaster([FromQuery] InsuranceProviderMasterSearchCommand command)
        {
            var response = new GenericResponseModel<InsuranceProviderMasterListModel>();
            var providers = await _employeesService.GetAllInsuranceProviderMasterAsync(command);
            response.Data = await _employeesFactory.PrepareInsuranceProviderMasterListModelAsync(response.Data, providers);
            return Ok(response);
        }

        /// <summary>
        /// Providers are keyed by a string code from the route rather than an integer id; the
        /// service uses that code to find the record the body updates.
        /// </summary>
        [HttpPost("InsuranceProviderMaster/update/{InsuranceProviderCode}")]
        public async Task<IActionResult> UpdateInsuranceProviderMaster([FromBody] InsuranceProviderMasterUpdateRequest model, string InsuranceProviderCode)
        {
            var response = new GenericResponseModel<InsuranceProviderMasterModel>();
            var provider = await _employeesService.UpdateInsuranceProviderMasterFromModelAsync(model, InsuranceProviderCode);
            response.Data = await _employeesFactory.PrepareInsuranceProviderMasterModelAsync(response.Data, provider);
            return Ok(response);
        }

        [HttpPost("InsuranceProviderMaster/delete/{InsuranceProviderCode}")]
        public async Task<IActionResult> DeleteInsuranceProviderMaster(string InsuranceProviderCode, bool deletepermanately)
        {
            var response = new SimpleResponseModel();
            await _employeesService.DeleteInsuranceProviderMasterAsync(InsuranceProviderCode, deletepermanately);
            response.SetSuccess(1, 0, "deleted permanently");
            return Ok(response);
        }

        [HttpPost("InsuranceSchememaster/create")]
        public async Task<IActionResult> CreateInsuranceSchemeMaster([FromBody] InsuranceSchmemeMasterUpdateRequest model)
        {
            var response = new GenericResponseModel<InsuranceSchmemeMasterModel>();
            var entity = await _employeesService.CreateInsuranceSchememasterAsync(model);
            response.Data = await _employeesFactory.PrepareInsuranceSchemeModelAsync(response.Data, entity);
            if (response.ErrorList.Count > 0)
            {
                return BadRequest(response);
            }
            return Ok(response);
        }

        /// <summary>
        /// AllowAnonymous opens the scheme list to unauthenticated callers in the same way as the
        /// provider list.
        /// </summary>
        [AllowAnonymous]
        [HttpGet("InsuranceSchememaster/list")]
        public async Task<IActionResult> ListInsuranceSchemeMaster([FromQuery] InsuranceSchmemeMasterSearchCommand command)
        {
            var response = new GenericResponseModel<InsuranceSchmemeMasterListModel>();
            var schemes = await _employeesService.GetAllInsuranceSchememasterAsync(command);
            response.Data = await _employeesFactory.PrepareInsuranceSchemeListModelAsync(response.Data, schemes);
            return Ok(response);
        }

        /// <summary>
        /// The placeholder and the parameter share the name InsuranceProviderCode, which is what
        /// lets the route value bind; the service receives that string as the key of the scheme to
        /// update.
        /// </summary>
        [HttpPost("InsuranceSchememaster/update/{InsuranceProviderCode}")]
        public async Task<IActionResult> UpdateInsuranceSchemeMaster([FromBody] InsuranceSchmemeMasterUpdateRequest model, string InsuranceProviderCode)
        {
            var response = new GenericResponseModel<InsuranceSchmemeMasterModel>();
            var scheme = await _employeesService.UpdateInsuranceSchememasterFromModelAsync(model, InsuranceProviderCode);
            response.Data = await _employeesFactory.PrepareInsuranceSchemeModelAsync(response.Data, scheme);
            return Ok(response);
        }

        /// <summary>
        /// Deletes a scheme using the route string and the query flag, then reports success with
        /// the same fixed message as the other deletes.
        /// </summary>
        [HttpPost("InsuranceSchememaster/delete/{InsuranceProviderCode}")]
        public async Task<IActionResult> DeleteInsuranceSchemeMaster(string InsuranceProviderCode, bool deletepermanately)
        {
            var response = new SimpleResponseModel();
            await _employeesService.DeleteInsuranceSchememasterAsync(InsuranceProviderCode, deletepermanately);
            response.SetSuccess(1, 0, "deleted permanently");
            return Ok(response);
        }



    }
}
