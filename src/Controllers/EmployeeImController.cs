/*
 * Offers HTTP create, list, update and delete endpoints for employee IM records under
 * api/EmployeeIm. Requests flow from the bound input to the employee service, which does the data
 * work. They then go to the employees factory, whose PrepareEmployeeIM methods map the result into
 * the model placed in a response envelope. Update and delete take an integer id from the route.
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
    [Route("api/EmployeeIm")]
    [ApiController]
    public class EmployeeImController : BaseController
    {
        private readonly IEmployeeService _employeesService;
        private readonly IEmployeesFactory _employeesFactory;
        private readonly ApiDataContext _context;
        private readonly IWorkContext _workContext;
        private readonly IPictureService _pictureService;
        private readonly IPictoryFactory _pictoryFactory;

        private readonly IWebHostEnvironment _webHostEnvironment;

        public EmployeeImController(IEmployeeService employeesService,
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


        #region EmployeeIm
     
        [HttpPost("create")]
        public async Task<IActionResult> CreateEmployeeIm([FromBody] EmployeeImUpdateRequest model)
        {

            var response = new GenericResponseModel<EmployeeImModel>();

            var item = await _employeesService.CreateEmployeeImAsync(model);

            // The factory gets the envelope's Data plus the new entity, and returns the model that
            // becomes Data.
            response.Data = await _employeesFactory.PrepareEmployeeIMModelAsync(response.Data, item);

            // A non-empty ErrorList makes this a 400 with the envelope as the body; otherwise the
            // reply is a 200.
            if (response.ErrorList.Count > 0)
            {
                return BadRequest(response);
            }

            return Ok(response);
        }
        [HttpGet("list")]
        public async Task<IActionResult> ListEmployeeIm([FromQuery] EmployeeImSearchCommand command)
        {
            var response = new GenericResponseModel<EmployeeImListModel>();
            // The service filters IM records by the query-bound command, and the factory wraps
            // them into the list model. The action answers 200 without checking for errors.
            var item = await _employeesService.GetAllEmployeeImAsync(command);
            response.Data = await _employeesFactory.PrepareEmployeeIMListModelAsync(response.Data, item);


            return Ok(response);
        }

        /// <summary>
        /// ApiController rejects a non-integer id segment with an automatic 400 before this runs.
        /// Otherwise the updated entity is mapped and returned.
        /// </summary>
        [HttpPost("update/{id}")]
        public async Task<IActionResult> UpdateEmployeeIm([FromBody] EmployeeImUpdateRequest model, int id)
        {
            var response = new GenericResponseModel<EmployeeImModel>();

            var item = await _employeesService.UpdateEmployeeImFromModelAsync(model, id);
            response.Data = await _employeesFactory.PrepareEmployeeIMModelAsync(response.Data, item);
            return Ok(response);
        }

        [HttpPost("delete/{id}")]
        public async Task<IActionResult> DeleteEmployeeIm(int id, bool deletepermanately)
        {
            var response = new SimpleResponseModel();
            // The deletion flag binds from the query string, defaults to false, and is forwarded
            // untouched.
            await _employeesService.DeleteEmployeeImAsync(id, deletepermanately);

            response.SetSuccess(1, 0, "deleted permanently");
            return Ok(response);
        }


        #endregion
    }
}
