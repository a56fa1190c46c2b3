/*
 * Serves payroll records over HTTP under api/Payroll, with endpoints to create, list, update and
 * delete, and no endpoint to fetch a single record. Each action calls IEmployeeService for the
 * data work, then passes the new envelope's Data and the service result to IEmployeesFactory, and
 * the factory's return value becomes the payload. Update and delete find a record by an integer id
 * taken from the route.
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
    [Route("api/Payroll")]
    [ApiController]
    public class PayrollController : BaseController
    {
    
        private readonly IEmployeeService _employeesService;
        private readonly IEmployeesFactory _employeesFactory;
        private readonly ApiDataContext _context;
        private readonly IWorkContext _workContext;
        private readonly IPictureService _pictureService;
        private readonly IPictoryFactory _pictoryFactory;
        private readonly IWebHostEnvironment _webHostEnvironment;

        public PayrollController(IEmployeeService employeesService, IEmployeesFactory employeesFactory, ApiDataContext context, IWorkContext workContext, IPictureService pictureService, IPictoryFactory pictoryFactory, IWebHostEnvironment webHostEnvironment)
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
        public async Task<IActionResult> CreatePayroll(PayrollUpdateRequest model)
        {
            // Because of ApiController, the model is bound from the JSON body, and a body that
            // fails binding or validation is rejected with 400 before this line runs.
            var response = new GenericResponseModel<PayrollModel>();

            var employeePayroll = await _employeesService.CreatePayrollAsync(model);
            response.Data = await _employeesFactory.PreparePayrollModelAsync(response.Data, employeePayroll);

            // Returns 400 when ErrorList has entries and 200 otherwise, with the same envelope in
            // both cases.
            if (response.ErrorList.Count > 0)
            {
                return BadRequest(response);
            }

            return Ok(response);
        }

        [HttpGet("list")]
        public async Task<IActionResult> ListPayroll([FromQuery] PayrollSearchCommand command)
        {
            var response = new GenericResponseModel<PayrollListModel>();

            // The query-bound search command reaches the service unchanged, and the list factory
            // shapes its result.
            var employeePayroll = await _employeesService.GetAllPayrollAsync(command);
            response.Data = await _employeesFactory.PreparePayrollListModelAsync(response.Data, employeePayroll);
            return Ok(response);
        }

        [HttpPost("update/{id}")]
        public async Task<IActionResult> UpdatePayroll(PayrollUpdateRequest model, int id)
        {
            var response = new GenericResponseModel<PayrollModel>();

            var employeePayroll = await _employeesService.UpdatePayrollFromModelAsync(model,id);
            response.Data = await _employeesFactory.PreparePayrollModelAsync(response.Data, employeePayroll);

            return Ok(response);
        }

        [HttpPost("delete/{id}")]
        public async Task<IActionResult> DeletePayroll(int id,bool deletepermanately)
        {
            var response = new SimpleResponseModel();
            await _employeesService.DeletePayrollAsync(id, deletepermanately);
            response.SetSuccess(1, 0, "deleted permanently");
            return Ok(response);
        }
    }
}
