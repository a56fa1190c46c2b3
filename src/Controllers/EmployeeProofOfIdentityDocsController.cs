/*
 * Exposes create, list, update and delete HTTP endpoints for employee proof-of-identity documents
 * under api/EmployeeProofOfIdentityDocs. Although the entity is an employee record, the work goes
 * through IScheduleService and IScheduleFactory: the service performs the operation and the
 * factory shapes its result into the Data of a new response wrapper.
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
    [Route("api/EmployeeProofOfIdentityDocs")]
    [ApiController]

    public class EmployeeProofOfIdentityDocsController : BaseController
    {   
        private readonly IScheduleService _scheduleService;
        private readonly IScheduleFactory _scheduleFactory;
        private readonly ApiDataContext _context;
        private readonly IWorkContext _workContext;
        private readonly IPictureService _pictureService;
        private readonly IPictoryFactory _pictoryFactory;
        private readonly IWebHostEnvironment _webHostEnvironment;
        /// <summary>
        /// Receives its collaborators from the ASP.NET Core container; each action depends on the
        /// schedule service and factory stored here.
        /// </summary>
        public EmployeeProofOfIdentityDocsController(IScheduleService scheduleService, IScheduleFactory scheduleFactory,
            ApiDataContext context, IWorkContext workContext, IPictureService pictureService,
            IPictoryFactory pictoryFactory, IWebHostEnvironment webHostEnvironment)
        {
            _scheduleService = scheduleService;
            _scheduleFactory = scheduleFactory;
            _context = context;
            _workContext = workContext;
            _pictureService = pictureService;
            _pictoryFactory = pictoryFactory;
            _webHostEnvironment = webHostEnvironment;
        }


        /// <summary>
        /// POST api/EmployeeProofOfIdentityDocs/create; the document data arrives as JSON in the
        /// body and the factory builds the returned model from the created entity.
        /// </summary>
        [HttpPost("create")]
        public async Task<IActionResult> CreateEmployeeProofOfIdentityDoc([FromBody] EmployeeProofOfIdentityDocUpdateRequest model)
        {
            var response = new GenericResponseModel<EmployeeProofOfIdentityDocModel>();
            var result = await _scheduleService.CreateEmployeeProofOfIdentityDocAsync(model);
            response.Data = await _scheduleFactory.PrepareEmployeeProofOfIdentityDocModelAsync(response.Data, result);
            if (response.ErrorList.Count > 0)
                return BadRequest(response);
            return Ok(response);
        }

        /// <summary>
        /// The search command binds from query-string values and is forwarded unchanged, so any
        /// filtering lives in the service.
        /// </summary>
        [HttpGet("list")]
        public async Task<IActionResult> ListEmployeeProofOfIdentityDoc([FromQuery] EmployeeProofOfIdentityDocSearchCommand command)
        {
            var response = new GenericResponseModel<EmployeeProofOfIdentityDocListModel>();
            var items = await _scheduleService.GetAllEmployeeProofOfIdentityDocAsync(command);            
            response.Data = await _scheduleFactory.PrepareEmployeeProofOfIdentityDocListModelAsync(response.Data, items);
            return Ok(response);
        }

        /// <summary>
        /// The int id in the route picks the document and the body supplies new values; the same
        /// factory method as create shapes the result.
        /// </summary>
        [HttpPost("update/{id}")]
        public async Task<IActionResult> UpdateEmployeeProofOfIdentityDoc([FromBody] EmployeeProofOfIdentityDocUpdateRequest model, int id)
        {
            var response = new GenericResponseModel<EmployeeProofOfIdentityDocModel>();
            var result = await _scheduleService.UpdateEmployeeProofOfIdentityDocFromModelAsync(model, id);
            response.Data = await _scheduleFactory.PrepareEmployeeProofOfIdentityDocModelAsync(response.Data, result);
            return Ok(response);
        }

        /// <summary>
        /// Delete over POST: id from the route, deletepermanately from the query, e.g.
        /// delete/12?deletepermanately=true; the response is marked successful only after the
        /// service call returns without throwing.
        /// </summary>
        [HttpPost("delete/{id}")]
        public async Task<IActionResult> DeleteEmployeeProofOfIdentityDoc(int id, bool deletepermanately)
        {
            var response = new SimpleResponseModel();
            await _scheduleService.DeleteEmployeeProofOfIdentityDocAsync(id, deletepermanately);
            response.SetSuccess(1, 0, "deleted permanently");
            return Ok(response);
        }

        
    }
}
