/*
 * Handles accommodation records keyed by an integer id and accommodation definitions under Def/
 * keyed by a string code, all under api/EmployeeAccomodation. Every action follows one path: the
 * request goes to the employee service, and the employees factory turns the service result into
 * the response model carried in a response wrapper. The create actions check the wrapper's
 * ErrorList before answering. The list, update and delete actions answer 200 whenever no exception
 * escapes.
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
using BlueSky.Api;

namespace SecuritySystem.Api.Controllers
{
    /// <summary>
    /// Routes combine with this prefix, for example POST api/EmployeeAccomodation/Def/create.
    /// </summary>
    [Route("api/EmployeeAccomodation")]
    [ApiController]
    public class EmployeeAccomodationController : BaseController
    {
        private readonly IEmployeeService _employeesService;
        private readonly IEmployeesFactory _employeesFactory;
        private readonly ApiDataContext _context;
        private readonly IWorkContext _workContext;
        private readonly IPictureService _pictureService;
        private readonly IPictoryFactory _pictoryFactory;
        private readonly IWebHostEnvironment _webHostEnvironment;

        /// <summary>
        /// Each injected dependency is stored unchanged in a readonly field for the actions to use.
        /// </summary>
        public EmployeeAccomodationController(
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
        /// The factory receives the wrapper's current Data and the service result. If ErrorList has
        /// any entries afterwards, the answer becomes 400 instead of 200.
        /// </summary>
        [HttpPost("create")]
        public async Task<IActionResult> CreateEmployeeAccomodation([FromBody] EmployeeAccommodationUpdateRequest model)
        {
            var response = new GenericResponseModel<EmployeeAccommodationModel>();
            var res = await _employeesService.CreateEmployeeAccomodationAsync(model);
            response.Data = await _employeesFactory.PrepareEmployeeAccommodationModelAsync(response.Data, res);
            if (response.ErrorList.Count > 0)
                return BadRequest(response);

            return Ok(response);
        }


        /// <summary>
        /// Get All list of employee accommodations
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        [HttpGet("list")]
        public async Task<IActionResult> ListEmployeeAccomodation([FromQuery] EmployeeAccommodationSearchCommand command)
        {
            var response = new GenericResponseModel<EmployeeAccommodationListModel>();

            // This list action has no AllowAnonymous, unlike the definition list below, so
            // whatever authorization otherwise applies to the controller governs it. The
            // query-string command goes to the service unchanged.
            var data = await _employeesService.GetAllEmployeeAccomodationAsync(command);
            response.Data = await _employeesFactory.PrepareEmployeeAccommodationListModelAsync(response.Data, data);
            return Ok(response);
        }

        /// <summary>
        /// The id comes from the route. Under [ApiController], a non-numeric segment fails binding,
        /// and the framework answers 400 before the action runs.
        /// </summary>
        [HttpPost("update/{id}")]
        public async Task<IActionResult> UpdateEmployeeAccomodation([FromBody] EmployeeAccommodationUpdateRequest model, int id)
        {
            var response = new GenericResponseModel<EmployeeAccommodationModel>();
            var res = await _employeesService.UpdateEmployeeAccomodationFromModelAsync(model, id);
            response.Data = await _employeesFactory.PrepareEmployeeAccommodationModelAsync(response.Data, res);

            return Ok(response);
        }


        /// <summary>
        /// deletepermanately binds from the query string and stays false when omitted, for example
        /// POST .../delete/5?deletepermanately=true. The success message is set only after the
        /// service call returns.
        /// </summary>
        [HttpPost("delete/{id}")]
        public async Task<IActionResult> DeleteEmployeeAccomodation(int id, Boolean deletepermanately)
        {
            var response = new SimpleResponseModel();
            await _employeesService.DeleteEmployeeAccomodationAsync(id, deletepermanately);

            response.SetSuccess(1, 0, "deleted permanently");

            return Ok(response);
        }
        /// <summary>
        /// Creating a definition uses the same service-then-factory flow with the definition
        /// models. It also returns 400 when ErrorList has entries.
        /// </summary>
        [HttpPost("Def/create")]
        public async Task<IActionResult> CreateEmployeeAccomodationDef([FromBody] EmployeeAccommodationDefUpdateRequest model)
        {
            var response = new GenericResponseModel<EmployeeAccommodationDefModel>();
            var res = await _employeesService.CreateEmployeeAccomodationDefAsync(model);
            response.Data = await _employeesFactory.PrepareEmployeeAccommodationDefModelAsync(response.Data, res);
            if (response.ErrorList.Count > 0)
                return BadRequest(response);

            return Ok(response);
        }


        /// <summary>
        /// Get All list of accommodation definitions
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        [AllowAnonymous]
        [HttpGet("Def/list")]
        public async Task<IActionResult> ListEmployeeAccomodationDef([FromQuery] EmployeeAccommodationDefSearchCommand command)
        {
            var response = new GenericResponseModel<EmployeeAccommodationDefListModel>();

            var data = await _employeesService.GetAllEmployeeAccomodationDefAsync(command);
            response.Data = await _employeesFactory.PrepareEmployeeAccommodationDefListModelAsync(response.Data, data);
            return Ok(response);
        }

        /// <summary>
        /// The definition code is a string route value, so POST .../Def/update/AC1 passes "AC1" to
        /// the service along with the body. No ErrorList check is made.
        /// </summary>
        [HttpPost("Def/update/{AccommodationCode}")]
        public async Task<IActionResult> UpdateEmployeeAccomodationDef([FromBody] EmployeeAccommodationDefUpdateRequest model, string AccommodationCode)
        {
            var response = new GenericResponseModel<EmployeeAccommodationDefModel>();
            var res = await _employeesService.UpdateEmployeeAccomodationDefFromModelAsync(model, AccommodationCode);
            response.Data = await _employeesFactory.PrepareEmployeeAccommodationDefModelAsync(response.Data, res);

            return Ok(response);
        }


        /// <summary>
        /// Deletes by definition code, using the same query-bound deletepermanately flag as the
        /// record delete.
        /// </summary>
        [HttpPost("Def/delete/{AccommodationCode}")]
        public async Task<IActionResult> DeleteEmployeeAccomodationDef(string AccommodationCode, Boolean deletepermanately)
        {
            var response = new SimpleResponseModel();
            await _employeesService.DeleteEmployeeAccomodationDefAsync(AccommodationCode, deletepermanately);

            response.SetSuccess(1, 0, "deleted permanently");

            return Ok(response);
        }
    }
}
