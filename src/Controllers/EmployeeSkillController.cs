/*
 * Exposes HTTP endpoints under api/EmployeeSkill to create, list, update and delete employee skill
 * records. Each action takes the same path: it binds the request, hands it to the employee service
 * for the data work, and passes the result through the employees factory to build the returned
 * model inside a response envelope. The controller keeps no state between requests. Its
 * collaborators arrive through constructor injection and are held in read-only fields.
 */
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Models.Employees;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using IConfigurationProvider = AutoMapper.IConfigurationProvider;
using System;
using System.Threading.Tasks;
using BlueSky.Api;
using BlueSky.Core;
using Microsoft.AspNetCore.Authorization;
using SecuritySystem.Api.Services;
using BlueSky.Service.Media;
using BlueSky.Service.Factories;
using SecuritySystem.Api.Factories;

namespace SecuritySystem.Api.Controllers
{
    [Route("api/EmployeeSkill")]
    [ApiController]
    public class EmployeeSkillController : BaseController
    {
        private readonly IEmployeeService _employeesService;
        private readonly IEmployeesFactory _employeesFactory;
        private readonly ApiDataContext _context;
        private readonly IWorkContext _workContext;
        private readonly IPictureService _pictureService;
        private readonly IPictoryFactory _pictoryFactory;
        private readonly IWebHostEnvironment _webHostEnvironment;

        public EmployeeSkillController(
         IEmployeeService employeesService,
        IEmployeesFactory employeesFactory,
        ApiDataContext context,
        IWorkContext workContext,
        IPictureService pictureService,
        IPictoryFactory pictoryFactory,
        IWebHostEnvironment webHostEnvironment

        )
        {
            _employeesFactory = employeesFactory;
            _employeesService = employeesService;
            _context = context;
            _workContext = workContext;
            _pictureService = pictureService;
            _pictoryFactory = pictoryFactory;
            _webHostEnvironment = webHostEnvironment;

        }

        #region EmployeeSkill
        /// <summary>
        /// Creates a skill from the JSON body. The service returns the stored entity, and the
        /// factory turns it into the outgoing model, starting from the envelope's current Data. A
        /// 400 is returned only when errors were recorded on the envelope; otherwise the result is
        /// a 200.
        /// </summary>
        [HttpPost("create")]
        public async Task<IActionResult> CreateEmployeeSkill([FromBody] EmployeeSkillUpdateRequest model)
        {
            var response = new GenericResponseModel<EmployeeSkillModel>();

            var employeeSkill = await _employeesService.CreateEmployeeSkillAsync(model);

            response.Data = await _employeesFactory.PrepareEmployeeSkillModelAsync(response.Data, employeeSkill);


            if (response.ErrorList.Count > 0)
            {
                return BadRequest(response);
            }
            return Ok(response);
        }

        /// <summary>
        /// Lists skills using the query-string search command. The service applies the filter, and
        /// the factory converts the result into a list model.
        /// </summary>
        [HttpGet("list")]
        public async Task<IActionResult> ListEmployeeSkill([FromQuery] EmployeeSkillSearchCommand command)
        {
            var response = new GenericResponseModel<EmployeeSkillListModel>();
            var data = await _employeesService.GetAllEmployeeSkillAsync(command);

            response.Data = await _employeesFactory.PrepareEmployeeSkillListModelAsync(response.Data, data);
            return Ok(response);
        }

        /// <summary>
        /// Returns the skills of the employee named by the route GUID. The service fetches them by
        /// that GUID with a fixed set of flags, and the same list factory method as the unfiltered
        /// list shapes them.
        /// </summary>
        [HttpGet("list/{employeeGuid}")]
        public async Task<IActionResult> ListEmployeeSkillbyGUid([FromQuery] EmployeeSkillSearchCommand command, Guid employeeGuid)
        {
            var response = new GenericResponseModel<EmployeeSkillListModel>();
            var data = await _employeesService.GetEmployeeSkillByGuidAsync(employeeGuid, true, true, false, false, true);

            response.Data = await _employeesFactory.PrepareEmployeeSkillListModelAsync(response.Data, data);
            return Ok(response);
        }

        /// <summary>
        /// Applies the body's values to the skill whose id is in the route, then returns the
        /// updated skill prepared as a model.
        /// </summary>
        [HttpPost("update/{skillId}")]
        public async Task<IActionResult> UpdateSkill([FromBody] EmployeeSkillUpdateRequest model, int skillId)
        {
            var response = new GenericResponseModel<EmployeeSkillModel>();
            var data = await _employeesService.UpdateEmployeeSkillFromModelAsync(model, skillId);
            response.Data = await _employeesFactory.PrepareEmployeeSkillModelAsync(response.Data, data);
            return Ok(response);
        }


        /// <summary>
        /// The permanence flag is not part of the route, so under ApiController binding it comes
        /// from the query string. It is false when the caller omits it.
        /// </summary>
        [HttpPost("delete/{skillId}")]
        public async Task<IActionResult> DeleteSkill(int skillId, bool deletepermanately)
        {
            var response = new SimpleResponseModel();
            await _employeesService.DeleteEmployeeSkillAsync(skillId, deletepermanately);
            response.SetSuccess(1, 0, "deleted permanently");

            return Ok(response);
        }


        #endregion
    }
}
