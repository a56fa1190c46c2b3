/*
 * Exposes HTTP endpoints for four kinds of employee pay records: reward/penalty entries, wages
 * allowance details, wages deduction details and wages master records. Each kind has create, list,
 * update and delete actions, and all but the master records also have a list-by-employee action.
 * Every action builds an empty response wrapper, passes the bound request to IEmployeeService,
 * then gives the wrapper's Data and the service result to IEmployeesFactory, which builds the
 * returned model. Create actions return 400 when the wrapper's ErrorList has entries; every other
 * action returns 200 unless an exception escapes.
 */
using BlueSky.Core;
using BlueSky.Core.Infrastructure;
using BlueSky.Service.Factories;
using BlueSky.Service.Media;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Models.Employees;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Threading.Tasks;
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Factories;
using SecuritySystem.Api.Services;
using AutoMapper;
using Microsoft.AspNetCore.Http;

namespace SecuritySystem.Api.Controllers
{
    /// <summary>
    /// Every action route below is appended to this prefix, so the allowance create action answers
    /// POST api/WagesMaster/Allowance/create.
    /// </summary>
    [Route("api/WagesMaster")]
    [ApiController]
    public class WagesMasterController : BlueSky.Api.BaseController
    {
        # region ctor

        /// <summary>
        /// Each action reads and writes records through this service and shapes the responses
        /// through the factory below; neither is replaced after construction.
        /// </summary>
        private readonly IEmployeeService _employeesService;
        private readonly IEmployeesFactory _employeesFactory;
        private readonly ApiDataContext _context;
        private readonly IWorkContext _workContext;
        private readonly IPictureService _pictureService;
        private readonly IPictoryFactory _pictoryFactory;
        private readonly IWebHostEnvironment _webHostEnvironment;
        /// <summary>
        /// ASP.NET Core dependency injection supplies all seven dependencies once per controller
        /// instance; the constructor only stores them.
        /// </summary>
        public WagesMasterController(IEmployeeService employeesService, IEmployeesFactory employeesFactory, ApiDataContext context, IWorkContext workContext, IPictureService pictureService, IPictoryFactory pictoryFactory, IWebHostEnvironment webHostEnvironment)
        {
            _employeesFactory = employeesFactory;
            _employeesService = employeesService;
            _context = context;
            _workContext = workContext;
            _pictureService = pictureService;
            _pictoryFactory = pictoryFactory;
            _webHostEnvironment = webHostEnvironment;
        }

        # endregion

        #region RewardPenalty

        [HttpPost("RewardPenalty/create")]
        public async Task<IActionResult> CreateEmployeeRewardPenalty([FromBody] EmployeeRewardPenaltyUpdateRequest model)
        {
            // Data is still unset when it is passed to the factory below, so the factory receives
            // this initial value together with the new entity.
            var response = new GenericResponseModel<EmployeeRewardPenaltyModel>();
            // Supervisor is set only when the client sent none; a client-supplied value is kept as
            // is.
            model.Supervisor ??= Guid.NewGuid();
            // FileGuid and FileUploadTime are always overwritten, so any values the client sent
            // are discarded before the service sees the model. DateTime.Now is server local time.
            model.FileGuid = Guid.NewGuid();
            model.FileUploadTime = DateTime.Now;
            var rewardPenalty = await _employeesService.CreateEmployeeRewardPenaltyAsync(model);
            response.Data = await _employeesFactory.PrepareEmployeeRewardPenaltyModelAsync(response.Data, rewardPenalty);
            // ErrorList is read after the factory call, so it holds only what was added to this
            // wrapper during the request.
            if (response.ErrorList.Count > 0)
            {
                return BadRequest(response);
            }

            return Ok(response);
        }


        [HttpGet("RewardPenalty/list")]
        public async Task<IActionResult> ListEmployeeRewardPenalty([FromQuery] EmployeeRewardPenaltySearchCommand command)
        {

            var response = new GenericResponseModel<EmployeeRewardPenaltyListModel>();

            // The whole search command is handed to the service, so any paging or filtering comes
            // from the query string that bound it.
            var rewardPenalties = await _employeesService.GetAllEmployeeRewardPenaltyAsync(command);
            response.Data = await _employeesFactory.PrepareEmployeeRewardPenaltyLIstModelAsync(response.Data, rewardPenalties);

            return Ok(response);
        }

        /// <summary>
        /// This route has no RewardPenalty segment, so it resolves to GET
        /// api/WagesMaster/list/{employeeGuid}. It is kept apart from the master list route by the
        /// extra path segment.
        /// </summary>
        [HttpGet("list/{employeeGuid}")]
        public async Task<IActionResult> ListEmployeeRewardPenaltybyGUid([FromQuery] EmployeeRewardPenaltySearchCommand command, Guid employeeGuid)
        {

            var response = new GenericResponseModel<EmployeeRewardPenaltyListModel>();

            // Only employeeGuid reaches the service; the bound command is not passed on.
            var rewardPenalties = await _employeesService.GetEmployeeRewardPenaltyByGuidAsync(employeeGuid);
            response.Data = await _employeesFactory.PrepareEmployeeRewardPenaltyLIstModelAsync(response.Data, rewardPenalties);

            return Ok(response);
        }

        [HttpPost("RewardPenalty/update/{id}")]
        public async Task<IActionResult> UpdateEmployeeRewardPenalty([FromBody] EmployeeRewardPenaltyUpdateRequest model, int id)
        {
            var response = new GenericResponseModel<EmployeeRewardPenaltyModel>();

            // The route id picks the record and the body carries the new values. The wrapper is
            // returned with 200 without checking ErrorList.
            var rewardPenalty = await _employeesService.UpdateEmployeeRewardPenaltyFromModelAsync(model, id);
            response.Data = await _employeesFactory.PrepareEmployeeRewardPenaltyModelAsync(response.Data, rewardPenalty);
            return Ok(response);
        }


        /// <summary>
        /// deletepermanately is a simple type that is not in the route, so it binds from the query
        /// string. For example, POST api/WagesMaster/RewardPenalty/delete/5?deletepermanately=true.
        /// When it is absent it becomes false.
        /// </summary>
        [HttpPost("RewardPenalty/delete/{id}")]
        public async Task<IActionResult> DeleteEmployeeRewardPenalty(int id, bool deletepermanately)
        {
            var response = new SimpleResponseModel();
            // The delete is awaited before success is set, so an exception from the service ends
            // the request before SetSuccess runs.
            await _employeesService.DeleteEmployeeRewardPenaltyAsync(id, deletepermanately);
            // The same message text is set whichever value the flag has.
            response.SetSuccess(1, 0, "deleted permanently");
            return Ok(response);
        }

        #endregion


        #region EmployeeWagesAllowance

        [HttpPost("Allowance/create")]
        public async Task<IActionResult> CreateEmployeeWagesAllowance([FromBody] EmployeeWagesAllowanceDetailUpdateRequest model)
        {
            var response = new GenericResponseModel<EmployeeWagesAllowanceDetailModel>();
            // The request body goes to the service unchanged. Unlike the reward/penalty create, no
            // GUID or timestamp is filled in here.
            var wagesAllowance = await _employeesService.CreateEmployeeWagesAllowanceDetailAsync(model);
            response.Data = await _employeesFactory.PrepareEmployeeWagesAllowanceDetailModelAsync(response.Data, wagesAllowance);
            // A 400 here depends only on entries already in ErrorList when the factory call
            // returns.
            if (response.ErrorList.Count > 0)
            {
                return BadRequest(response);
            }

            return Ok(response);
        }


        [HttpGet("Allowance/list")]
        public async Task<IActionResult> ListEmployeeWagesAllowance([FromQuery] EmployeeWagesAllowanceDetailSearchCommand command)
        {
            var response = new GenericResponseModel<EmployeeWagesAllowanceDetailListModel>();

            // Any filtering or paging comes from the search command bound from the query string.
            var wagesAllowances = await _employeesService.GetAllEmployeeWagesAllowanceDetailAsync(command);
            response.Data = await _employeesFactory.PrepareEmployeeWagesAllowanceDetailListModelAsync(response.Data, wagesAllowances);

            return Ok(response);
        }

        [HttpGet("Allowance/list/{employeeGuid}")]
        public async Task<IActionResult> ListEmployeeWagesAllowancebyGUid([FromQuery] EmployeeWagesAllowanceDetailSearchCommand command, Guid employeeGuid)
        {
            var response = new GenericResponseModel<EmployeeWagesAllowanceDetailListModel>();

            // Only the employee GUID from the path is used; the query command is bound but not
            // forwarded.
            var wagesAllowances = await _employeesService.GetEmployeeWagesAllowanceDetailByGuidAsync(employeeGuid);
            response.Data = await _employeesFactory.PrepareEmployeeWagesAllowanceDetailListModelAsync(response.Data, wagesAllowances);

            return Ok(response);
        }

        /// <summary>
        /// The record key is bound from the {Recid} route segment by its parameter name, so the
        /// parameter below must keep that name.
        /// </summary>
        [HttpPost("Allowance/update/{Recid}")]
        public async Task<IActionResult> UpdateEmployeeWagesAllowance([FromBody] EmployeeWagesAllowanceDetailUpdateRequest model, int Recid)
        {
            var response = new GenericResponseModel<EmployeeWagesAllowanceDetailModel>();

            // The body supplies the new values and Recid selects the stored record to change.
            var wagesAllowance = await _employeesService.UpdateEmployeeWagesAllowanceDetailFromModelAsync(model, Recid);
            response.Data = await _employeesFactory.PrepareEmployeeWagesAllowanceDetailModelAsync(response.Data, wagesAllowance);

            return Ok(response);
        }


        [HttpPost("Allowance/delete/{Recid}")]
        public async Task<IActionResult> DeleteEmployeeWagesAllowance(int Recid, bool deletepermanately)
        {
            var response = new SimpleResponseModel();
            // The flag is read from the query string and defaults to false when omitted, as in the
            // reward/penalty delete.
            await _employeesService.DeleteEmployeeWagesAllowanceDetailAsync(Recid, deletepermanately);
            response.SetSuccess(1, 0, "deleted permanently");
            return Ok(response);
        }

        #endregion

        #region EmployeeWagesDeductionDetail

        [HttpPost("Deduction/create")]
        public async Task<IActionResult> CreateEmployeeWagesDeduction([FromBody] EmployeeWagesDeductionDetailUpdateRequest model)
        {
            var response = new GenericResponseModel<EmployeeWagesDeductionDetailModel>();
            // The deduction model is created exactly as sent, then wrapped by the factory.
            var wagesDeduction = await _employeesService.CreateEmployeeWagesDeductionDetailAsync(model);
            response.Data = await _employeesFactory.PrepareEmployeeWagesDeductionDetailModelAsync(response.Data, wagesDeduction);
            // The status code is chosen only from the wrapper's ErrorList after the factory call.
            if (response.ErrorList.Count > 0)
            {
                return BadRequest(response);
            }

            return Ok(response);
        }


        [HttpGet("Deduction/list")]
        public async Task<IActionResult> ListEmployeeWagesDeduction([FromQuery] EmployeeWagesDeductionDetailSearchCommand command)
        {

            var response = new GenericResponseModel<EmployeeWagesDeductionDetailListModel>();

            // The bound command is passed whole, so the list depends on what the client put in the
            // query string.
            var wagesDeductions = await _employeesService.GetAllEmployeeWagesDeductionDetailAsync(command);
            response.Data = await _employeesFactory.PrepareEmployeeWagesDeductionDetailLIstModelAsync(response.Data, wagesDeductions);

            return Ok(response);
        }

        [HttpGet("Deduction/list/{employeeGuid}")]
        public async Task<IActionResult> ListEmployeeWagesDeductionebyGUid([FromQuery] EmployeeWagesDeductionDetailSearchCommand command, Guid employeeGuid)
        {

            var response = new GenericResponseModel<EmployeeWagesDeductionDetailListModel>();

            // The lookup uses only employeeGuid; the command parameter plays no part in the
            // result.
            var wagesDeductions = await _employeesService.GetEmployeeWagesDeductionDetailByGuidAsync(employeeGuid);
            response.Data = await _employeesFactory.PrepareEmployeeWagesDeductionDetailLIstModelAsync(response.Data, wagesDeductions);

            return Ok(response);
        }

        [HttpPost("Deduction/update/{id}")]
        public async Task<IActionResult> UpdateEmployeeWagesDeduction([FromBody] EmployeeWagesDeductionDetailUpdateRequest model, int id)
        {
            var response = new GenericResponseModel<EmployeeWagesDeductionDetailModel>();

            // The route id selects the deduction record, and the result goes through the same
            // factory method as create.
            var wagesDeduction = await _employeesService.UpdateEmployeeWagesDeductionDetailrFromModelAsync(model, id);
            response.Data = await _employeesFactory.PrepareEmployeeWagesDeductionDetailModelAsync(response.Data, wagesDeduction);

            return Ok(response);
        }


        [HttpPost("Deduction/delete/{id}")]
        public async Task<IActionResult> DeleteEmployeeWagesDeduction(int id, bool deletepermanately)
        {
            var response = new SimpleResponseModel();
            // The delete call is awaited first; if it throws, no success response is sent.
            await _employeesService.DeleteEmployeeWagesDeductionDetailAsync(id, deletepermanately);
            response.SetSuccess(1, 0, "deleted permanently");
            return Ok(response);
        }

        #endregion

        #region EmployeeWagesMaster
        [HttpPost("create")]
        public async Task<IActionResult> CreateEmployeeWagesMaster([FromBody] EmployeeWagesMasterUpdateRequest model)
        {
            var response = new GenericResponseModel<EmployeeWagesMasterModel>();
            // The master record is created from the body unchanged, and the factory shapes the
            // response.
            var wagesMaster = await _employeesService.CreateEmployeeWagesMasterAsync(model);
            response.Data = await _employeesFactory.PrepareEmployeeWagesMasterModelAsync(response.Data, wagesMaster);
            // The master create uses the same ErrorList gate as the other create actions.
            if (response.ErrorList.Count > 0)
            {
                return BadRequest(response);
            }
 
            return Ok(response);
        }


        [HttpGet("list")]
        public async Task<IActionResult> ListEmployeeWagesMaster([FromQuery] EmployeeWagesMasterSearchCommand command)
        {
     
            var response = new GenericResponseModel<EmployeeWagesMasterListModel>();

            // Master records can only be listed through this command; there is no per-employee
            // route for them.
            var wagesMasters = await _employeesService.GetAllEmployeeWagesMasterAsync(command);
            response.Data = await _employeesFactory.PrepareEmployeeWagesMasterLIstModelAsync(response.Data, wagesMasters);

            return Ok(response);
        }

        /// <summary>
        /// Master records are keyed by a string WagesDateCode taken from the path, not an integer
        /// id. The code is passed to the service as is.
        /// </summary>
        [HttpPost("update/{WagesDateCode}")]
        public async Task<IActionResult> UpdateEmployeeWagesMaster([FromBody] EmployeeWagesMasterUpdateRequest model, string WagesDateCode)
        {
            var response = new GenericResponseModel<EmployeeWagesMasterModel>();

            // Which record the string matches is decided inside the service.
            var wagesMaster = await _employeesService.UpdateEmployeeWagesMasterFromModelAsync(model, WagesDateCode);
            response.Data = await _employeesFactory.PrepareEmployeeWagesMasterModelAsync(response.Data, wagesMaster);

            return Ok(response);
        }


        /// <summary>
        /// WagesDateCode comes from the path and deletepermanately from the query string. For
        /// example, POST api/WagesMaster/delete/ABC?deletepermanately=false.
        /// </summary>
        [HttpPost("delete/{WagesDateCode}")]
        public async Task<IActionResult> DeleteEmployeeWagesMaster(string WagesDateCode, bool deletepermanately)
        {
            var response = new SimpleResponseModel();
            await _employeesService.DeleteEmployeeWagesMasterAsync(WagesDateCode, deletepermanately);
            // Success is set only after the awaited delete returns, with the same text as the
            // other delete actions.
            response.SetSuccess(1, 0, "deleted permanently");
            return Ok(response);
        }


        #endregion
    }
}
