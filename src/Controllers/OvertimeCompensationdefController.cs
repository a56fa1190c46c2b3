/*
 * Exposes HTTP endpoints under api/OverTimeCompensation for three kinds of record, each in its own
 * region: overtime approvals under Approval/, compensation definitions under def/ and overtime
 * details under Detail/. Each kind has create, list, update and delete actions built the same way.
 * The action binds the request, calls the matching employee-service method and, except for delete,
 * passes the result through the employees factory into the Data of a response envelope. Approvals
 * and details are addressed by an OtapplyCode string from the path, definitions by an
 * OtcompensationCode. The constructor sits between regions, which has no effect because member
 * order in C# does not change construction.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Factories;
using SecuritySystem.Api.Models.Employees;
using SecuritySystem.Api.Services;
using BlueSky.Service.Factories;
using BlueSky.Service.Media;
using BlueSky.Api;
using BlueSky.Core;

namespace SecuritySystem.Api.Controllers
{
    [Route("api/OverTimeCompensation")]
    [ApiController]
    public class OvertimeCompensationdefController : BaseController
    {
        /// <summary>
        /// Dependencies stored by the constructor and read by the actions. The service performs the
        /// data work and the factory builds the response models.
        /// </summary>
        private readonly IEmployeeService _employeesService;
        private readonly IEmployeesFactory _employeesFactory;
        private readonly ApiDataContext _context;
        private readonly IWorkContext _workContext;
        private readonly IPictureService _pictureService;
        private readonly IPictoryFactory _pictoryFactory;
        private readonly IWebHostEnvironment _webHostEnvironment;

        #region OverTimeApproval

        /// <summary>
        /// POST api/OverTimeCompensation/Approval/create, with the approval read from the JSON
        /// body.
        /// </summary>
        [HttpPost("Approval/create")]
        public async Task<IActionResult> CreateOTApproval([FromBody] EmployeeOverTimeApprovalUpdateRequest model)
        {
            GenericResponseModel<EmployeeOverTimeApprovalModel> response= new GenericResponseModel<EmployeeOverTimeApprovalModel>();
            var result= await _employeesService.CreateEmployeeOverTimeApprovalAsync(model);
            // The factory gets the envelope's current Data plus the service result, and its return
            // replaces Data.
            response.Data=await _employeesFactory.PrepareEmployeeOverTimeApprovalModelAsync(response.Data, result);
            // A non-empty ErrorList produces a 400 with the same envelope; otherwise the response
            // is 200.
            if(response.ErrorList.Count>0){
               return BadRequest(response);
            }
            return Ok(response);

        }
        [HttpGet("Approval/list")]
        public async Task<IActionResult> ListOTApproval([FromQuery] EmployeeOverTimeApprovalSearchCommand command)
        {
            GenericResponseModel<EmployeeOverTimeApprovalListModel> response= new GenericResponseModel<EmployeeOverTimeApprovalListModel>();

            // Query string values bind into the search command, which goes to the service
            // unchanged.
            var result= await _employeesService.GetAllEmployeeOverTimeApprovalAsync(command);
           
            response.Data=await _employeesFactory.PrepareEmployeeOverTimeApprovalListModelAsync(response.Data, result);
            return Ok(response);

        }
        [HttpPost("Approval/update/{OtapplyCode}")]
        public async Task<IActionResult> UpdateOTApproval([FromBody] EmployeeOverTimeApprovalUpdateRequest model, string OtapplyCode)
        {
            GenericResponseModel<EmployeeOverTimeApprovalModel> response= new GenericResponseModel<EmployeeOverTimeApprovalModel>();
            // OtapplyCode comes from the route segment, e.g. Approval/update/ABC. It selects the
            // approval that the body's values update.
            var result= await _employeesService.UpdateEmployeeOverTimeApprovalFromModelAsync(model, OtapplyCode);
           response.Data=await _employeesFactory.PrepareEmployeeOverTimeApprovalModelAsync(response.Data, result);
            return Ok(response);

        }
         [HttpPost("Approval/delete/{OtapplyCode}")]
        public async Task<IActionResult> DeleteOTApproval(string OtapplyCode, bool deletepermanately)
        {
            SimpleResponseModel response= new SimpleResponseModel();
            // deletepermanately has no source attribute, so it is bound from the query string,
            // e.g. Approval/delete/ABC?deletepermanately=true, and is false when omitted.
            await _employeesService.DeleteEmployeeOverTimeApprovalAsync(OtapplyCode, deletepermanately);
           // SetSuccess runs only after the awaited delete returns. An exception from the service
           // propagates and skips it.
           response.SetSuccess(1,0,"deleted permanently");
            return Ok(response);

        }
        #endregion

        /// <summary>
        /// The dependency injection container calls this for each controller instance, and each
        /// argument is stored for the actions to use.
        /// </summary>
        public OvertimeCompensationdefController(IEmployeeService employeesService, IEmployeesFactory employeesFactory, ApiDataContext context, IWorkContext workContext, IPictureService pictureService, IPictoryFactory pictoryFactory, IWebHostEnvironment webHostEnvironment)
        {
            _employeesFactory = employeesFactory;
            _employeesService = employeesService;
            _context = context;
            _workContext = workContext;
            _pictureService = pictureService;
            _pictoryFactory = pictoryFactory;
            _webHostEnvironment = webHostEnvironment;

        }
        #region OTCompensationdef
        [HttpPost("def/create")]
        public async Task<IActionResult> CreateOTCompensation([FromBody] OverTimeCompensationDefUpdateRequest model)
        {
            GenericResponseModel<OverTimeCompensationDefModel> response= new GenericResponseModel<OverTimeCompensationDefModel>();
            // The definition body goes straight to the service, with no server-side values added
            // before the call.
            var result= await _employeesService.CreateOTCompensationAsync(model);
            // The factory's return replaces the envelope's Data, which the ErrorList check below
            // then decides between 400 and 200.
            response.Data=await _employeesFactory.PrepareOTCompensationModelAsync(response.Data, result);
            if(response.ErrorList.Count>0){
               return BadRequest(response);
            }
            return Ok(response);

        }
        /// <summary>
        /// AllowAnonymous lets callers without authentication reach this one list action, even
        /// where authorization applies to the controller or globally. The other actions keep
        /// whatever authorization applies to them.
        /// </summary>
        [AllowAnonymous]
        [HttpGet("def/list")]
        public async Task<IActionResult> ListOTCompensation([FromQuery] OverTimeCompensationDefSearchCommand command)
        {
            GenericResponseModel<OverTimeCompensationDefListModel> response= new GenericResponseModel<OverTimeCompensationDefListModel>();

            // The query-bound search command passes unchanged to the service, and the list factory
            // shapes its result.
            var result= await _employeesService.GetAllOTCompensationAsync(command);
           
            response.Data=await _employeesFactory.PrepareOTCompensationListModelAsync(response.Data, result);
            return Ok(response);

        }
        [HttpPost("def/update/{OtcompensationCode}")]
        public async Task<IActionResult> UpdateOTCompensation([FromBody] OverTimeCompensationDefUpdateRequest model, string OtcompensationCode)
        {
            GenericResponseModel<OverTimeCompensationDefModel> response= new GenericResponseModel<OverTimeCompensationDefModel>();
            // OtcompensationCode from the path, e.g. def/update/ABC, selects the definition that
            // the body's values update.
            var result= await _employeesService.UpdateOTCompensationFromModelAsync(model, OtcompensationCode);
           response.Data=await _employeesFactory.PrepareOTCompensationModelAsync(response.Data, result);
            return Ok(response);

        }
         [HttpPost("def/delete/{OtcompensationCode}")]
        public async Task<IActionResult> DeleteOTCompensation(string OtcompensationCode, bool deletepermanately)
        {
            SimpleResponseModel response= new SimpleResponseModel();
            // The definition is deleted by code, and deletepermanately is read from the query
            // string with false as its default.
            await _employeesService.DeletOTCompensationAsync(OtcompensationCode, deletepermanately);
           response.SetSuccess(1,0,"deleted permanently");
            return Ok(response);

        }
        #endregion
        
        #region OverTimeDetail
        [HttpPost("Detail/create")]
        public async Task<IActionResult> CreateOTDetail([FromBody] EmployeeOverTimeDetailUpdateRequest model)
        {
            GenericResponseModel<EmployeeOverTimeDetailModel> response= new GenericResponseModel<EmployeeOverTimeDetailModel>();
            // Details are created from the body alone. The factory result then goes through the
            // same ErrorList check as the other create actions.
            var result= await _employeesService.CreateEmployeeOverTimeDetailAsync(model);
            response.Data=await _employeesFactory.PrepareEmployeeOverTimeDetailModelAsync(response.Data, result);
            if(response.ErrorList.Count>0){
               return BadRequest(response);
            }
            return Ok(response);

        }
        [HttpGet("Detail/list")]
        public async Task<IActionResult> ListOTDetail([FromQuery] EmployeeOverTimeDetailSearchCommand command)
        {
            GenericResponseModel<EmployeeOverTimeDetailListModel> response= new GenericResponseModel<EmployeeOverTimeDetailListModel>();

            // Query values bind into the detail search command that the service receives.
            var result= await _employeesService.GetAllEmployeeOverTimeDetailAsync(command);
           
            response.Data=await _employeesFactory.PrepareEmployeeOverTimeDetailListModelAsync(response.Data, result);
            return Ok(response);

        }
        [HttpPost("Detail/update/{OtapplyCode}")]
        public async Task<IActionResult> UpdateOTDetail([FromBody] EmployeeOverTimeDetailUpdateRequest model, string OtapplyCode)
        {
            GenericResponseModel<EmployeeOverTimeDetailModel> response= new GenericResponseModel<EmployeeOverTimeDetailModel>();
            // Detail updates use an OtapplyCode path segment, the same parameter name the approval
            // routes use, but pass it to the detail service method.
            var result= await _employeesService.UpdateEmployeeOverTimeDetailFromModelAsync(model, OtapplyCode);
           response.Data=await _employeesFactory.PrepareEmployeeOverTimeDetailModelAsync(response.Data, result);
            return Ok(response);

        }
         [HttpPost("Detail/delete/{OtapplyCode}")]
        public async Task<IActionResult> DeleteOTDetail(string OtapplyCode, bool deletepermanately)
        {
            SimpleResponseModel response= new SimpleResponseModel();
            // The detail is removed by OtapplyCode. The success message is set only after this
            // awaited call finishes without throwing.
            await _employeesService.DeleteEmployeeOverTimeDetailAsync(OtapplyCode, deletepermanately);
           response.SetSuccess(1,0,"deleted permanently");
            return Ok(response);

        }
        #endregion
        
    }
}
