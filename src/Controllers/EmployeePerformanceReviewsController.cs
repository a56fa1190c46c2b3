/*
 * Exposes employee performance review create, list, update and delete as HTTP endpoints under
 * api/EmployeePerformanceReviews. Each action passes its bound input to IEmployeeService, then
 * hands the service result to IEmployeesFactory, which builds the model returned in the Data
 * property of a newly created response wrapper. Every action is one service call followed by one
 * factory call, so the rules for what is stored or found live in those two collaborators.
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
    [Route("api/EmployeePerformanceReviews")]
    [ApiController]

    public class EmployeePerformanceReviewsController : BaseController
    {   
        private readonly IEmployeeService _employeesService;
        private readonly IEmployeesFactory _employeesFactory;
        private readonly ApiDataContext _context;
        private readonly IWorkContext _workContext;
        private readonly IPictureService _pictureService;
        private readonly IPictoryFactory _pictoryFactory;
        private readonly IWebHostEnvironment _webHostEnvironment;
        /// <summary>
        /// The ASP.NET Core container supplies each dependency when the controller is created; the
        /// constructor only stores them.
        /// </summary>
        public EmployeePerformanceReviewsController(IEmployeeService employeesService, IEmployeesFactory employeesFactory,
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
        /// Handles POST api/EmployeePerformanceReviews/create with the review in the JSON body.
        /// </summary>
        [HttpPost("create")]
        public async Task<IActionResult> CreateEmployeePerformanceReview([FromBody] EmployeePerformanceUpdateRequest model)
        {
            var response = new GenericResponseModel<EmployeePerformanceReviewModel>();
            var result = await _employeesService.CreateEmployeePerformanceReviewAsync(model);
            // The factory receives the wrapper's current Data as its starting model together with
            // the created entity, and its return value replaces Data.
            response.Data = await _employeesFactory.PrepareEmployeePerformanceReviewModelAsync(response.Data, result);
            if (response.ErrorList.Count > 0)
                return BadRequest(response);
            return Ok(response);
        }

        [HttpGet("list")]
        public async Task<IActionResult> ListEmployeePerformanceReview([FromQuery] EmployeePerformanceSearchCommand command)
        {
            var response = new GenericResponseModel<EmployeePerformanceReviewListModel>();
            var items = await _employeesService.GetAllEmployeePerformanceReviewAsync(command);            
            response.Data = await _employeesFactory.PrepareEmployeePerformanceReviewListModellAsync(response.Data, items);
            return Ok(response);
        }

        /// <summary>
        /// Matches list/{employeeGuid}; a segment that is not a valid Guid fails model binding and,
        /// under ApiController, yields an automatic 400 before this body runs, so the service
        /// lookup is always keyed by a parsed Guid.
        /// </summary>
        [HttpGet("list/{employeeGuid}")]
        public async Task<IActionResult> ListEmployeePerformanceReviewbyGUid([FromQuery] EmployeePerformanceSearchCommand command, Guid employeeGuid)
        {
            var response = new GenericResponseModel<EmployeePerformanceReviewListModel>();
            var items = await _employeesService.GetEmployeePerformanceReviewByGuidAsync(employeeGuid);            
            response.Data = await _employeesFactory.PrepareEmployeePerformanceReviewListModellAsync(response.Data, items);
            return Ok(response);
        }

        /// <summary>
        /// The route id selects the review to change and the body carries the new values; the
        /// result goes back through the same factory method as create, and the action answers 200
        /// once the service call completes.
        /// </summary>
        [HttpPost("update/{id}")]
        public async Task<IActionResult> UpdateEmployeePerformanceReview([FromBody] EmployeePerformanceUpdateRequest model, int id)
        {
            var response = new GenericResponseModel<EmployeePerformanceReviewModel>();
            var result = await _employeesService.UpdateEmployeePerformanceReviewFromModelAsync(model, id);
            response.Data = await _employeesFactory.PrepareEmployeePerformanceReviewModelAsync(response.Data, result);
            return Ok(response);
        }

        /// <summary>
        /// Deletion uses POST rather than DELETE; id comes from the route and deletepermanately, a
        /// simple type not in the template, binds from the query string, e.g.
        /// delete/7?deletepermanately=true passes 7 and true to the service.
        /// </summary>
        [HttpPost("delete/{id}")]
        public async Task<IActionResult> DeleteEmployeePerformanceReview(int id, bool deletepermanately)
        {
            var response = new SimpleResponseModel();
            await _employeesService.DeleteEmployeePerformanceReviewAsync(id, deletepermanately);
            response.SetSuccess(1, 0, "deleted permanently");
            return Ok(response);
        }

        
    }
}
