/*
 * Exposes three related sets of HTTP endpoints under api/EmployeePosition: positions themselves,
 * position change approvals under PositionChangeApproval, and position changes under
 * PositionChange. Every action follows the same path: bind the request, call one IEmployeeService
 * method, and pass that result to the matching IEmployeesFactory method to fill the Data of a new
 * response wrapper. Approvals are keyed by a Guid in their routes while position changes use an
 * int id. The create actions for approvals and changes stamp server-generated values onto the
 * request model before the service sees it.
 */
using System;
using System.Threading.Tasks;
using BlueSky.Api;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Hosting;

using BlueSky.Core;
using System.Security.Claims;
using static BlueSky.Core.Enums;
using BlueSky.Service.Media;
using SecuritySystem.Api.Services;
using SecuritySystem.Api.Factories;
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Models.Employees;
using BlueSky.Service.Factories;

namespace SecuritySystem.Api.Controllers
{
    [Route("api/EmployeePosition")]
    [ApiController]

    public class EmployeePositionController : BaseController
    {   
        private readonly IEmployeeService _employeesService;
        private readonly IEmployeesFactory _employeesFactory;
        private readonly ApiDataContext _context;
        private readonly IWorkContext _workContext;
        private readonly IPictureService _pictureService;
        private readonly IPictoryFactory _pictoryFactory;
        private readonly IWebHostEnvironment _webHostEnvironment;
        /// <summary>
        /// Receives its collaborators from the ASP.NET Core container; the employee service and
        /// factory carry every action's work.
        /// </summary>
        public EmployeePositionController(IEmployeeService employeesService, IEmployeesFactory employeesFactory,
            ApiDataContext context, IWorkContext workContext, IPictureService pictureService,
            IPictoryFactory pictoryFactory, IWebHostEnvironment webHostEnvironment)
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
        /// POST api/EmployeePosition/create with the position in the JSON body; the created entity
        /// is converted by the factory before returning.
        /// </summary>
        [HttpPost("create")]
        public async Task<IActionResult> CreateEmployeePosition([FromBody] EmployeePositionUpdateRequestModel model)
        {
            var response = new GenericResponseModel<EmployeePositionModel>();
            var result = await _employeesService.CreateEmployeePositionAsync(model);
            response.Data = await _employeesFactory.PrepareEmployeePositionModelAsync(response.Data, result);
            if (response.ErrorList.Count > 0)
                return BadRequest(response);
            return Ok(response);
        }

        [HttpGet("list")]
        public async Task<IActionResult> ListEmployeePosition([FromQuery] EmployeePositionSearchCommand command)
        {
            var response = new GenericResponseModel<EmployeePositionListModel>();
            var items = await _employeesService.GetAllEmployeePositionAsync(command);            
            response.Data = await _employeesFactory.PrepareEmployeePositionListModelAsync(response.Data, items);
            return Ok(response);
        }

        /// <summary>
        /// The nested route segment keeps approval endpoints apart from plain position endpoints
        /// under the same controller prefix.
        /// </summary>
        [HttpPost("PositionChangeApproval/create")]
        public async Task<IActionResult> CreateEmployeePositionChangeApproval([FromBody] EmployeePositionChangeApprovalUpdateRequest model)
        {
            var response = new GenericResponseModel<EmployeePositionChangeApprovalModel>();
            // A fresh Guid is written over any ApprovalGuid the client sent, so each created
            // approval gets a new server-made key; the update and delete routes for approvals take
            // a Guid ApprovalId.
            model.ApprovalGuid = Guid.NewGuid();
            var result = await _employeesService.CreateEmployeePositionChangeApprovalAsync(model);
            response.Data = await _employeesFactory.PrepareEmployeePositionChangeApprovalModelAsync(response.Data, result);
            if (response.ErrorList.Count > 0)
                return BadRequest(response);
            return Ok(response);
        }

        [HttpGet("PositionChangeApproval/list")]
        public async Task<IActionResult> ListEmployeePositionChangeApproval([FromQuery] EmployeePositionChangeApprovalSearchCommand command)
        {
            var response = new GenericResponseModel<EmployeePositionChangeApprovalListModel>();
            var items = await _employeesService.GetAllEmployeePositionChangeApprovalAsync(command);            
            response.Data = await _employeesFactory.PrepareEmployeePositionChangeApprovalListModelAsync(response.Data, items);
            return Ok(response);
        }

        /// <summary>
        /// The parameter name matches the {ApprovalId} template token, which is how the Guid binds;
        /// unlike create, the body's ApprovalGuid is not touched here and the route value is passed
        /// to the service separately.
        /// </summary>
        [HttpPost("PositionChangeApproval/update/{ApprovalId}")]
        public async Task<IActionResult> UpdateEmployeePositionChangeApproval([FromBody] EmployeePositionChangeApprovalUpdateRequest model, Guid ApprovalId)
        {
            var response = new GenericResponseModel<EmployeePositionChangeApprovalModel>();
            var result = await _employeesService.UpdateEmployeePositionChangeApprovalFromModelAsync(model, ApprovalId);
            response.Data = await _employeesFactory.PrepareEmployeePositionChangeApprovalModelAsync(response.Data, result);
            return Ok(response);
        }

        /// <summary>
        /// Same POST-based delete pattern as position changes, keyed by Guid; deletepermanately
        /// binds from the query string, e.g. ?deletepermanately=false.
        /// </summary>
        [HttpPost("PositionChangeApproval/delete/{ApprovalId}")]
        public async Task<IActionResult> DeleteEmployeePositionChangeApproval(Guid ApprovalId, bool deletepermanately)
        {
            var response = new SimpleResponseModel();
            await _employeesService.DeleteEmployeePositionChangeApprovalAsync(ApprovalId, deletepermanately);
            response.SetSuccess(1, 0, "deleted permanently");
            return Ok(response);
        }


        [HttpPost("PositionChange/create")]
        public async Task<IActionResult> CreateEmployeePositionChange([FromBody] EmployeePositionChangeUpdateRequest model)
        {
            var response = new GenericResponseModel<EmployeePositionChangeModel>();
            // Both values are set by the server, overriding any from the body: a new FileGuid and
            // the current UTC time, so upload times do not depend on the client's clock or time
            // zone.
            model.FileGuid = Guid.NewGuid();
            model.FileUploadTime = DateTime.UtcNow;
            var result = await _employeesService.CreateEmployeePositionChangeAsync(model);
            response.Data = await _employeesFactory.PrepareEmployeePositionChangeModelAsync(response.Data, result);
            if (response.ErrorList.Count > 0)
                return BadRequest(response);
            return Ok(response);
        }

        /// <summary>
        /// The search command is bound from query-string values and forwarded unchanged, so
        /// filtering and paging depend on how the service applies it.
        /// </summary>
        [HttpGet("PositionChange/list")]
        public async Task<IActionResult> ListEmployeePositionChange([FromQuery] EmployeePositionChangeSearchCommand command)
        {
            var response = new GenericResponseModel<EmployeePositionChangeListModel>();
            var items = await _employeesService.GetAllEmployeePositionChangeAsync(command);            
            response.Data = await _employeesFactory.PrepareEmployeePositionChangeListModelAsync(response.Data, items);
            return Ok(response);
        }

        /// <summary>
        /// Unlike create, this path does not regenerate FileGuid or FileUploadTime, so the values
        /// in the body reach the service as sent, with the int id from the route selecting the
        /// record.
        /// </summary>
        [HttpPost("PositionChange/update/{id}")]
        public async Task<IActionResult> UpdateEmployeePositionChange([FromBody] EmployeePositionChangeUpdateRequest model, int id)
        {
            var response = new GenericResponseModel<EmployeePositionChangeModel>();
            var result = await _employeesService.UpdateEmployeePositionChangeFromModelAsync(model, id);
            response.Data = await _employeesFactory.PrepareEmployeePositionChangeModelAsync(response.Data, result);
            return Ok(response);
        }

        /// <summary>
        /// id must parse as an int; a non-numeric segment fails binding and ApiController returns
        /// 400 before the service is called.
        /// </summary>
        [HttpPost("PositionChange/delete/{id}")]
        public async Task<IActionResult> DeleteEmployeePositionChange(int id, bool deletepermanately)
        {
            var response = new SimpleResponseModel();
            await _employeesService.DeleteEmployeePositionChangeAsync(id, deletepermanately);
            response.SetSuccess(1, 0, "deleted permanently");
            return Ok(response);
        }

        
    }
}
