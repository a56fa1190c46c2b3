/*
 * Serves the HTTP endpoints under api/Leave for four kinds of record: leave type definitions,
 * employee leaves, leave approvals and annual leave history. Each create, list and update action
 * follows the same path. The employee service does the data work on the bound request model, and
 * the employees factory maps the returned entity into a response model, which is wrapped in a
 * GenericResponseModel. Each delete action calls the service and returns a SimpleResponseModel
 * marked as successful.
 */
using BlueSky.Api;
using BlueSky.Core;
using BlueSky.Service.Factories;
using BlueSky.Service.Media;
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Factories;
using SecuritySystem.Api.Models.Employees;
using SecuritySystem.Api.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;

namespace SecuritySystem.Api.Controllers;

/// <summary>
/// Every action route is relative to this prefix, so "TypeDef/create" is served at
/// api/Leave/TypeDef/create. With ApiController, a request whose bound parameters fail model
/// binding or validation gets a 400 before the action body runs.
/// </summary>
[Route("api/Leave")]
[ApiController]
public class LeaveTypeDefController : BaseController
{
    /// <summary>
    /// Every action calls this service to create, query, update or delete records.
    /// </summary>
    private readonly IEmployeeService _employeesService;
    /// <summary>
    /// Turns the entities returned by the service into the response models sent to the client.
    /// </summary>
    private readonly IEmployeesFactory _employeesFactory;
    private readonly ApiDataContext _context;
    private readonly IWorkContext _workContext;
    private readonly IPictureService _pictureService;
    private readonly IPictoryFactory _pictoryFactory;
    private readonly IWebHostEnvironment _webHostEnvironment;

    #region Ctor

    /// <summary>
    /// The constructor only stores the injected dependencies; no action depends on a call order
    /// among them.
    /// </summary>
    public LeaveTypeDefController(IEmployeeService employeesService,
        IEmployeesFactory employeesFactory,
        ApiDataContext context,
        IWorkContext workContext,
        IPictureService pictureService,
        IPictoryFactory pictoryFactory,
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

    #endregion


    #region TypeDef

    [HttpPost("TypeDef/create")]
    public async Task<IActionResult> CreateLeaveTypeDef([FromBody] LeaveTypeDefUpdateRequest model)
    {
        // Data starts as whatever a new response holds, and it is handed to the factory as the
        // model to fill. The factory's return value then replaces it.
        var response = new GenericResponseModel<LeaveTypeDefModel>();

        LeaveTypeDef item;
        item = await _employeesService.CreateLeaveTypeDefAsync(model);

        response.Data = await _employeesFactory.PrepareLeaveTypeDefModelAsync(response.Data, item);

        // The status code is chosen from the error list after mapping: 400 with the response body
        // when it holds any error, otherwise 200.
        if (response.ErrorList.Count > 0)
            return BadRequest(response);
        else
            return Ok(response);
    }

    /// <summary>
    /// AllowAnonymous lets callers reach this list without authentication, even where an
    /// authorization requirement applies elsewhere. The other actions in this controller do not
    /// carry this attribute.
    /// </summary>
    [AllowAnonymous]
    [HttpGet("TypeDef/list")]
    public async Task<IActionResult> ListLeaveTypeDef([FromQuery] LeaveTypeDefSearchCommand command)
    {
        var response = new GenericResponseModel<LeaveTypeDefListModel>();

        // The search command is bound from the query string, and the service's result goes
        // straight to the list factory.
        var item = await _employeesService.GetAllLeaveTypeDefAsync(command);

        response.Data = await _employeesFactory.PrepareLeaveTypeDefListModelAsync(response.Data, item);

        return Ok(response);
    }

    /// <summary>
    /// The route segment selects the leave type to change, and the body carries the new values.
    /// Unlike create, this action has no error-list check, so it returns 200 whenever no exception
    /// is thrown.
    /// </summary>
    [HttpPost("TypeDef/update/{LeaveTypeCode}")]
    public async Task<IActionResult> UpdateLeaveTypeDef([FromBody] LeaveTypeDefUpdateRequest model, string LeaveTypeCode)
    {
        var response = new GenericResponseModel<LeaveTypeDefModel>();

        LeaveTypeDef item;
        item = await _employeesService.UpdateLeaveTypeDefFromModelAsync(model, LeaveTypeCode);

        response.Data = await _employeesFactory.PrepareLeaveTypeDefModelAsync(response.Data, item);

        return Ok(response);
    }


    /// <summary>
    /// deletepermanately has no binding attribute, so ApiController binds it from the query string,
    /// as in ?deletepermanately=true. When it is absent it defaults to false.
    /// </summary>
    [HttpPost("TypeDef/delete/{LeaveTypeCode}")]
    public async Task<IActionResult> DeleteLeaveTypeDef( string LeaveTypeCode, bool deletepermanately)
    {
        var response = new SimpleResponseModel();

        await _employeesService.DeleteLeaveTypeDefAsync(LeaveTypeCode, deletepermanately);
        // Success is set only after the awaited delete returns, so an exception from the service
        // skips this step and the 200 response.
        response.SetSuccess(1, 0, "deleted permanently");
        return Ok(response);
    }


    #endregion
    #region Leave
    /// <summary>
    /// Same create flow as for leave type definitions, applied to an employee leave record.
    /// </summary>
    [HttpPost("create")]
    public async Task<IActionResult> CreateEmployeeLeave([FromBody] EmployeeLeaveUpdateRequestModel model)
    {
        var response = new GenericResponseModel<EmployeeLeaveModel>();

        EmployeeLeave item;
        item = await _employeesService.CreateEmployeeLeaveAsync(model);

        response.Data = await _employeesFactory.PrepareEmployeeLeaveModelAsync(response.Data, item);

        if (response.ErrorList.Count > 0)
            return BadRequest(response);
        else
            return Ok(response);
    }

    /// <summary>
    /// The search command comes from the query string, and the matched leaves are mapped by the
    /// list factory.
    /// </summary>
    [HttpGet("list")]
    public async Task<IActionResult> ListEmployeeLeave([FromQuery] EmployeeLeaveSearchCommandModel command)
    {
        var response = new GenericResponseModel<EmployeeLeaveListModel>();

        var item = await _employeesService.GetAllEmployeeLeaveAsync(command);

        response.Data = await _employeesFactory.PrepareEmployeeLeaveListModelAsync(response.Data, item);

        return Ok(response);
    }

    /// <summary>
    /// leaveid must parse as an int. A segment such as "abc" fails binding, and ApiController
    /// answers it with a 400.
    /// </summary>
    [HttpPost("update/{leaveid}")]
    public async Task<IActionResult> UpdateEmployeeLeave([FromBody] EmployeeLeaveUpdateRequestModel model, int leaveid)
    {
        var response = new GenericResponseModel<EmployeeLeaveModel>();

        EmployeeLeave item;
        item = await _employeesService.UpdateEmployeeLeaveFromModelAsync(model, leaveid);

        response.Data = await _employeesFactory.PrepareEmployeeLeaveModelAsync(response.Data, item);

        return Ok(response);
    }


    /// <summary>
    /// leaveid selects the leave to delete, and deletepermanately is read from the query string,
    /// defaulting to false.
    /// </summary>
    [HttpPost("delete/{leaveid}")]
    public async Task<IActionResult> DeleteEmployeeLeave(int leaveid, bool deletepermanately)
    {
        var response = new SimpleResponseModel();

        await _employeesService.DeleteEmployeeLeaveAsync(leaveid, deletepermanately);
        response.SetSuccess(1, 0, "deleted permanently");
        return Ok(response);
    }


    #endregion
    #region Aprroval
    [HttpPost("Aprroval/create")]
    public async Task<IActionResult> CreateLeaveAprroval([FromBody] EmployeeLeaveApprovalUpdateRequest model)
    {
        var response = new GenericResponseModel<EmployeeLeaveApprovalModel>();

        // These two assignments overwrite any client-sent values before the service call, so each
        // stored approval gets a new Guid and the server's local clock time, not UTC.
        model.guid = Guid.NewGuid();
        model.ApproveTime = DateTime.Now;

        EmployeeLeaveApproval item;
        item = await _employeesService.CreateEmployeeLeaveApprovalAsync(model);

        response.Data = await _employeesFactory.PrepareEmployeeLeaveApprovalModelAsync(response.Data, item);

        if (response.ErrorList.Count > 0)
            return BadRequest(response);
        else
            return Ok(response);
    }

    /// <summary>
    /// The search command is bound from the query string, and the results are mapped by the
    /// approval list factory.
    /// </summary>
    [HttpGet("Aprroval/list")]
    public async Task<IActionResult> ListLeaveAprroval([FromQuery] EmployeeLeaveApprovalSearchCommand command)
    {
        var response = new GenericResponseModel<EmployeeLeaveApprovalListModel>();

        var item = await _employeesService.GetAllEmployeeLeaveApprovalAsync(command);

        response.Data = await _employeesFactory.PrepareEmployeeLeaveApprovalListModelAsync(response.Data, item);

        return Ok(response);
    }

    /// <summary>
    /// Approvals are updated by the Guid in the route. A segment that is not a valid Guid fails
    /// binding and returns a 400.
    /// </summary>
    [HttpPost("Aprroval/update/{EmployeeGuid}")]
    public async Task<IActionResult> UpdateLeaveAprroval([FromBody] EmployeeLeaveApprovalUpdateRequest model, Guid EmployeeGuid)
    {
        var response = new GenericResponseModel<EmployeeLeaveApprovalModel>();

        EmployeeLeaveApproval item;
        item = await _employeesService.UpdateEmployeeLeaveApprovalFromModelAsync(model, EmployeeGuid);

        response.Data = await _employeesFactory.PrepareEmployeeLeaveApprovalModelAsync(response.Data, item);

        return Ok(response);
    }


    /// <summary>
    /// The Guid in the route selects the approval to delete, and deletepermanately is taken from
    /// the query string.
    /// </summary>
    [HttpPost("Aprroval/delete/{EmployeeGuid}")]
    public async Task<IActionResult> DeleteLeaveAprroval(Guid EmployeeGuid, bool deletepermanately)
    {
        var response = new SimpleResponseModel();

        await _employeesService.DeleteEmployeeLeaveApprovalAsync(EmployeeGuid, deletepermanately);
        response.SetSuccess(1, 0, "deleted permanently");
        return Ok(response);
    }


    #endregion
    #region AnnualHistory
    /// <summary>
    /// Same create flow as the other sections. Unlike approval create, no field is set on the model
    /// before it reaches the service.
    /// </summary>
    [HttpPost("AnnualHistory/create")]
    public async Task<IActionResult> CreateLeaveAnnualHistory([FromBody] EmployeeAnnualLeaveHistoryUpdateRequest model)
    {
        var response = new GenericResponseModel<EmployeeAnnualLeaveHistoryModel>();

        EmployeeAnnualLeaveHistory item;
        item = await _employeesService.CreatEmployeeAnnualLeaveHistoryAsync(model);

        response.Data = await _employeesFactory.PrepareEmployeeAnnualLeaveHistoryModelAsync(response.Data, item);

        if (response.ErrorList.Count > 0)
            return BadRequest(response);
        else
            return Ok(response);
    }

    /// <summary>
    /// The search command is bound from the query string, and the result is mapped by the annual
    /// history list factory.
    /// </summary>
    [HttpGet("AnnualHistory/list")]
    public async Task<IActionResult> ListLeaveAnnualHistory([FromQuery] EmployeeAnnualLeaveHistorySearchCommand command)
    {
        var response = new GenericResponseModel<EmployeeAnnualLeaveHistoryListModel>();

        var item = await _employeesService.GetAllEmployeeAnnualLeaveHistoryAsync(command);

        response.Data = await _employeesFactory.PrepareEmployeeAnnualLeaveHistoryListModelAsync(response.Data, item);

        return Ok(response);
    }

    /// <summary>
    /// The record to update is found by the route Guid, and no error-list check follows, so success
    /// returns 200.
    /// </summary>
    [HttpPost("AnnualHistory/update/{EmployeeGuid}")]
    public async Task<IActionResult> UpdateAnnualHistory([FromBody] EmployeeAnnualLeaveHistoryUpdateRequest model, Guid EmployeeGuid)
    {
        var response = new GenericResponseModel<EmployeeAnnualLeaveHistoryModel>();

        EmployeeAnnualLeaveHistory item;
        item = await _employeesService.UpdatEmployeeAnnualLeaveHistoryFromModelAsync(model, EmployeeGuid);

        response.Data = await _employeesFactory.PrepareEmployeeAnnualLeaveHistoryModelAsync(response.Data, item);

        return Ok(response);
    }


    /// <summary>
    /// Deletes the annual history record selected by the route Guid. deletepermanately is read from
    /// the query string and defaults to false when absent.
    /// </summary>
    [HttpPost("AnnualHistory/delete/{EmployeeGuid}")]
    public async Task<IActionResult> DeleteAnnualHistory(Guid EmployeeGuid, bool deletepermanately)
    {
        var response = new SimpleResponseModel();

        await _employeesService.DeleteEmployeeAnnualLeaveHistoryAsync(EmployeeGuid, deletepermanately);
        response.SetSuccess(1, 0, "deleted permanently");
        return Ok(response);
    }


    #endregion

}
