/*
 * Serves employee taxation records over HTTP under api/EmployeeTaxation, with endpoints to create,
 * list, fetch one, update and delete. Each action builds a fresh response envelope and calls
 * IEmployeeService to do the data work. It then passes the envelope's current Data and the service
 * result to IEmployeesFactory, and the factory's return value replaces Data. Lookups, updates and
 * deletes pick a record by a string code taken from the route, and delete returns a
 * SimpleResponseModel with no payload.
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
    [Route("api/EmployeeTaxation")]
    [ApiController]
    public class EmployeeTaxationController : BaseController
    {
        private readonly IEmployeeService _employeesService;
        private readonly IEmployeesFactory _employeesFactory;
        private readonly ApiDataContext _context;
        private readonly IWorkContext _workContext;
        private readonly IPictureService _pictureService;
        private readonly IPictoryFactory _pictoryFactory;
        private readonly IWebHostEnvironment _webHostEnvironment;

        public EmployeeTaxationController(IEmployeeService employeesService, IEmployeesFactory employeesFactory, ApiDataContext context, IWorkContext workContext, IPictureService pictureService, IPictoryFactory pictoryFactory, IWebHostEnvironment webHostEnvironment)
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
        /// Because of ApiController, the complex model is read from the JSON body; a body that
        /// fails binding or validation gets an automatic 400 before this method runs.
        /// </summary>
        [HttpPost("create")]
        public async Task<IActionResult> CreateEmployeeTaxation(EmployeeTaxationUpdateRequest model)
        {
            var response = new GenericResponseModel<EmployeeTaxationModel>();

            var employeetaxation = await _employeesService.CreateEmployeeTaxationAsync(model);
            // The factory gets response.Data as it stands on the new envelope and returns the
            // model to keep, so this assignment is what fills the payload.
            response.Data = await _employeesFactory.PrepareEmployeeTaxationModelAsync(response.Data, employeetaxation);

            // Returns 400 when ErrorList has entries and 200 otherwise; both carry the same
            // envelope, so a client can read Data and ErrorList the same way in either case.
            if (response.ErrorList.Count > 0)
            {
                return BadRequest(response);
            }

            return Ok(response);
        }

        [HttpGet("list")]
        public async Task<IActionResult> ListEmployeeTaxation([FromQuery] EmployeeTaxationSearchCommand command)
        {
            var response = new GenericResponseModel<EmployeeTaxationListModel>();

            // Filter and paging fields come from the query string through the search command,
            // which goes to the service unchanged.
            var employeetaxation = await _employeesService.GetAllEmployeeTaxationAsync(command);
            response.Data = await _employeesFactory.PrepareEmployeeTaxationListModelAsync(response.Data, employeetaxation);
            return Ok(response);
        }

        /// <summary>
        /// EmployeeCode is matched from the route case-insensitively; this template has one more
        /// segment than plain list, so the two never compete for a request.
        /// </summary>
        [HttpGet("list/{EmployeeCode}")]
        public async Task<IActionResult> GetEmployeeTaxation(string EmployeeCode)
        {
            var response = new GenericResponseModel<EmployeeTaxationModel>();

            // The five boolean arguments are fixed here, so a caller of this endpoint cannot
            // change how the record is loaded.
            var employeetaxation = await _employeesService.GetEmployeeTaxationAsync(EmployeeCode,true,true,false,false,true);
            response.Data = await _employeesFactory.PrepareEmployeeTaxationModelAsync(response.Data, employeetaxation);
            return Ok(response);
        }

        [HttpPost("update/{TaxationCode}")]
        public async Task<IActionResult> UpdateEmployeeTaxation(EmployeeTaxationUpdateRequest model,string TaxationCode)
        {
            var response = new GenericResponseModel<EmployeeTaxationModel>();

            // The route's TaxationCode selects the record and the body gives the new values; no
            // ErrorList check follows, so the action answers 200 unless an exception escapes.
            var employeetaxation = await _employeesService.UpdateEmployeeTaxationFromModelAsync(model,TaxationCode);
            response.Data = await _employeesFactory.PrepareEmployeeTaxationModelAsync(response.Data, employeetaxation);

            return Ok(response);
        }

        [HttpPost("delete/{TaxationCode}")]
        public async Task<IActionResult> DeleteEmployeeTaxation(string TaxationCode, bool deletepermanately)
        {
            var response = new SimpleResponseModel();
            await _employeesService.DeleteEmployeeTaxationAsync(TaxationCode, deletepermanately);
            response.SetSuccess(1, 0, "deleted permanently");
            return Ok(response);
        }
    }
}
