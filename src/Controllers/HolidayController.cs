/*
 * Exposes HTTP endpoints under api/Holiday to create, list, update and delete holiday definitions.
 * Each action hands the data work to the employee service and then passes the resulting entity to
 * the employees factory, whose return value becomes the response's Data. Results are wrapped in
 * GenericResponseModel, or in SimpleResponseModel for delete. Of these actions, only the list
 * endpoint is marked AllowAnonymous.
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

[Route("api/Holiday")]
[ApiController]
public class HolidayController : BaseController
{
    private readonly IEmployeeService _employeesService;
    private readonly IEmployeesFactory _employeesFactory;
    private readonly ApiDataContext _context;
    private readonly IWorkContext _workContext;
    private readonly IPictureService _pictureService;
    private readonly IPictoryFactory _pictoryFactory;
    private readonly IWebHostEnvironment _webHostEnvironment;


    public HolidayController(IEmployeeService employeesService,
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

    [HttpPost("create")]
    public async Task<IActionResult> CreateHolidayDef([FromBody] HolidayDefUpdateRequest model)
    {
        var response = new GenericResponseModel<HolidayDefModel>();

        HolidayDef item;
        item = await _employeesService.CreateHolidayDefAsync(model);

        // The factory gets the response's current Data, which is whatever the freshly built
        // response holds, and its return value replaces it.
        response.Data = await _employeesFactory.PrepareHolidayDefModelAsync(response.Data, item);

        // This is the only action that picks its status from ErrorList, answering 400 with the
        // same body when any error is present.
        if (response.ErrorList.Count > 0)
            return BadRequest(response);
        else
            return Ok(response);
    }

    /// <summary>
    /// AllowAnonymous lets this list be read without authentication, even where an authorization
    /// policy covers the rest of the controller.
    /// </summary>
    [AllowAnonymous]
    [HttpGet("list")]
    public async Task<IActionResult> ListHolidayDef([FromQuery] HolidayDefSearchCommand command)
    {
        var response = new GenericResponseModel<HolidayDefListModel>();

        var item = await _employeesService.GetAllHolidayDefAsync(command);

        response.Data = await _employeesFactory.PrepareHolidayDefListModelAsync(response.Data, item);

        return Ok(response);
    }

    /// <summary>
    /// HolidaySet from the route selects the definition to change, and the request body carries the
    /// new values.
    /// </summary>
    [HttpPost("TypeDef/update/{HolidaySet}")]
    public async Task<IActionResult> UpdateHolidayDef([FromBody] HolidayDefUpdateRequest model, string HolidaySet)
    {
        var response = new GenericResponseModel<HolidayDefModel>();

        HolidayDef item;
        item = await _employeesService.UpdateHolidayDefFromModelAsync(model, HolidaySet);

        response.Data = await _employeesFactory.PrepareHolidayDefModelAsync(response.Data, item);

        return Ok(response);
    }


    [HttpPost("TypeDef/delete/{HolidaySet}")]
    public async Task<IActionResult> DeleteHolidayDef(string HolidaySet, bool deletepermanately)
    {
        var response = new SimpleResponseModel();

        await _employeesService.DeleteHolidayDefAsync(HolidaySet, deletepermanately);
        // The success result is set only after the service call completes, and any exception from
        // that call propagates out of the action.
        response.SetSuccess(1, 0, "deleted permanently");
        return Ok(response);
    }
}
