/*
 * Provides HTTP create, list, update and delete endpoints for employees' family contact records,
 * routed under api/EmployeefamilyContact. Each action binds its input and lets the employee
 * service do the data work. The employees factory then turns the returned data into the API model
 * stored in the response envelope's Data. Update and delete address records by integer id, and the
 * per-employee listing uses the employee Guid.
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
    [Route("api/EmployeefamilyContact")]
    [ApiController]
    public class EmployeeFamilyContactController : BaseController
    {
        private readonly IEmployeeService _employeesService;
        private readonly IEmployeesFactory _employeesFactory;
        private readonly ApiDataContext _context;
        private readonly IWorkContext _workContext;
        private readonly IPictureService _pictureService;
        private readonly IPictoryFactory _pictoryFactory;

        private readonly IWebHostEnvironment _webHostEnvironment;

        public EmployeeFamilyContactController(IEmployeeService employeesService,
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
        public async Task<IActionResult> CreateEmployeeFamilyContact([FromBody] EmployeeFamilyContactUpdateRequest model)
        {

            // A fresh envelope is built for each request, and the factory call below receives its
            // Data as the starting model.
            var response = new GenericResponseModel<EmployeeFamilyContactModel>();

            var item = await _employeesService.CreateEmployeeFamilyContactAsync(model);

            response.Data = await _employeesFactory.PrepareEmployeeFamilyContactModelAsync(response.Data, item);

            // A 400 is returned only when the envelope holds errors after mapping, and the body is
            // the same envelope in either case.
            if (response.ErrorList.Count > 0)
            {
                return BadRequest(response);
            }

            return Ok(response);
        }
        [HttpGet("list")]
        public async Task<IActionResult> ListEmployeeFamilyContact([FromQuery] EmployeeFamilyContactSearchCommand command)
        {
            var response = new GenericResponseModel<EmployeeFamilyContactListModel>();
            // The search command is filled from query-string values and decides which contacts the
            // service returns.
            var item = await _employeesService.GetAllEmployeeFamilyContactAsync(command);
            response.Data = await _employeesFactory.PrepareEmployeeFamilyContactListModelAsync(response.Data, item);


            return Ok(response);
        }
        [HttpGet("list/{employeeGuid}")]
        public async Task<IActionResult> ListEmployeeFamilyContactbyGUid([FromQuery] EmployeeFamilyContactSearchCommand command, Guid employeeGuid)
        {
            var response = new GenericResponseModel<EmployeeFamilyContactListModel>();
            // Fetches the contacts of the employee whose Guid is in the route. The trailing
            // boolean arguments are fixed, so every call to this endpoint asks the service for the
            // same options. The result is shaped by the same list factory as the general listing.
            var item = await _employeesService.GetEmployeeFamilyContactByGuidAsync(employeeGuid
                , true, true, false, false, true);
            response.Data = await _employeesFactory.PrepareEmployeeFamilyContactListModelAsync(response.Data, item);


            return Ok(response);
        }

        [HttpPost("update/{id}")]
        public async Task<IActionResult> UpdateFamilyContact([FromBody] EmployeeFamilyContactUpdateRequest model, int id)
        {
            var response = new GenericResponseModel<EmployeeFamilyContactModel>();

            // The int id from the route selects the contact to overwrite from the body. No
            // ErrorList check follows, so a successful call is always a 200.
            var item = await _employeesService.UpdateEmployeeFamilyContactFromModelAsync(model, id);
            response.Data = await _employeesFactory.PrepareEmployeeFamilyContactModelAsync(response.Data, item);
            return Ok(response);
        }

        [HttpPost("delete/{id}")]
        public async Task<IActionResult> DeleteFamilyContact(int id, bool deletepermanately)
        {
            var response = new SimpleResponseModel();
            // deletepermanately is read from the query string and is false when missing. The
            // service chooses the deletion behaviour from it.
            await _employeesService.DeleteEmployeeFamilyContactAsync(id, deletepermanately);

            response.SetSuccess(1, 0, "deleted permanently");
            return Ok(response);
        }


    }
}
