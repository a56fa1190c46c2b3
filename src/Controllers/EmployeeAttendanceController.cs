/*
 * Serves HTTP endpoints that create, list, update and delete employee attendance records under
 * api/EmployeeAttendance. Each action sends its bound input to the employee service, which does
 * the data work. It then gives the service's result to the employees factory, which maps it into
 * an API model placed in a response envelope. Update and delete find the record by a Guid taken
 * from the route.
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
    [Route("api/EmployeeAttendance")]
    [ApiController]
    public class EmployeeAttendanceController : BaseController
    {
        private readonly IEmployeeService _employeesService;
        private readonly IEmployeesFactory _employeesFactory;
        private readonly ApiDataContext _context;
        private readonly IWorkContext _workContext;
        private readonly IPictureService _pictureService;
        private readonly IPictoryFactory _pictoryFactory;

        private readonly IWebHostEnvironment _webHostEnvironment;

        public EmployeeAttendanceController(IEmployeeService employeesService,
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

      
        #region EmployeeAttendace
        [HttpPost("create")]
        public async Task<IActionResult> CreateEmployeeAttendance([FromBody] EmployeeAttendanceUpdateRequestModel model)
        {

            // The envelope starts empty, and its Data is handed to the factory below as the model
            // to fill. Data is then replaced by whatever the factory returns.
            var response = new GenericResponseModel<EmployeeAttendanceModel>();

            var item = await _employeesService.CreateEmployeeAttendanceAsync(model);

            response.Data = await _employeesFactory.PrepareEmployeeAttendanceModelAsync(response.Data, item);

            // Only a non-empty ErrorList on the envelope turns the reply into a 400 that carries
            // the same envelope; otherwise the reply is a 200.
            if (response.ErrorList.Count > 0)
            {
                return BadRequest(response);
            }

            return Ok(response);
        }
        [HttpGet("list")]
        public async Task<IActionResult> ListEmployeeAttendance([FromQuery] EmployeeAttendanceSearchCommand command)
        {
            var response = new GenericResponseModel<EmployeeAttendanceListModel>();
            // Values from the query string bind into the search command, and the service picks the
            // matching records from it. This action makes no error check and answers 200 unless
            // something throws.
            var item = await _employeesService.GetAllEmployeeAttendanceAsync(command);
            response.Data = await _employeesFactory.PrepareEmployeeAttendanceListModelAsync(response.Data, item);


            return Ok(response);
        }
        /// <summary>
        /// Because of ApiController, a route segment that does not parse as a Guid gets an
        /// automatic 400 before this method runs.
        /// </summary>
        [HttpPost("update/{EmployeeGuid}")]
        public async Task<IActionResult> UpdateEmployeeAttendance([FromBody] EmployeeAttendanceUpdateRequestModel model, Guid EmployeeGuid)
        {
            var response = new GenericResponseModel<EmployeeAttendanceModel>();

            var item = await _employeesService.UpdateEmployeeAttendanceFromModelAsync(model, EmployeeGuid);
            response.Data = await _employeesFactory.PrepareEmployeeAttendanceModelAsync(response.Data, item);
            return Ok(response);
        }

        /// <summary>
        /// deletepermanately is not a route value, so it binds from the query string and stays
        /// false when absent. The service alone decides what each value does.
        /// </summary>
        [HttpPost("delete/{EmployeeGuid}")]
        public async Task<IActionResult> DeleteEmployeeAttendance(Guid EmployeeGuid, bool deletepermanately)
        {
            var response = new SimpleResponseModel();
            await _employeesService.DeleteEmployeeAttendanceAsync(EmployeeGuid, deletepermanately);

            response.SetSuccess(1, 0, "deleted permanently");
            return Ok(response);
        }


        #endregion
    }
}
