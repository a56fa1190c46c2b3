/*
 * Exposes HTTP endpoints under api/Schedule for four kinds of schedule records: employee roster
 * planning, schedule class definitions, roster rules and roster sequences. Each handler passes its
 * bound input to IScheduleService. Most create, update and list handlers then hand the service
 * result to IScheduleFactory, whose return value becomes the Data of a GenericResponseModel
 * wrapper. Delete handlers call the service and return a SimpleResponseModel marked as successful.
 * Dependencies arrive through the constructor and sit in readonly fields, so handlers keep no
 * state between requests; writes use POST with the record key in the route, and reads use GET with
 * query-bound commands.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using BlueSky.Api.Attributes;
using BlueSky.Api;
using BlueSky.Core;
using BlueSky.Service.Factories;
using BlueSky.Service.Media;
using SecuritySystem.Api.Mapper;
using BlueSky.Service.Localization;
using SecuritySystem.Api.Models.Employees;
using SecuritySystem.Api.Services;
using SecuritySystem.Api.Factories;
using System;
using System.Threading.Tasks;
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Models;

namespace SecuritySystem.Api.Controllers
{
    /// <summary>
    /// Each action template is appended to this prefix, so "RosterPlanning/create" is served at
    /// api/Schedule/RosterPlanning/create. ApiController makes an invalid model state answer 400
    /// automatically, before the action body runs.
    /// </summary>
    [Route("api/Schedule")]
    [ApiController]
    public class ScheduleClassDefController : BaseController
    {
        #region fields

        /// <summary>
        /// Does the actual create, read, update and delete work that every endpoint here delegates
        /// to.
        /// </summary>
        private readonly IScheduleService _scheduleService;

        /// <summary>
        /// Builds the response models from service results; its output is what callers see in
        /// response.Data.
        /// </summary>
        private readonly IScheduleFactory _scheduleFactory;

        private readonly ApiDataContext _context;

        private readonly IWorkContext _workContext;

        private readonly IPictureService _pictureService;

        private readonly IPictoryFactory _pictoryFactory;

        private readonly IWebHostEnvironment _webHostEnvironment;
        #endregion fields
  
        #region groups Schedule Class Roster Planning

        #region methods EmployeeRosterPlanning
            /// <summary>
            /// Creates a roster planning entry from the JSON body and answers with the prepared
            /// single-entry model.
            /// </summary>
            [HttpPost("RosterPlanning/create")]
            public async Task<IActionResult> CreateRosterPlanning([FromBody] EmployeeRosterPlanningUpdateRequest model)
            {
                var response = new GenericResponseModel<EmployeeRosterPlanningModel>();

                var res = await _scheduleService.CreateEmployeeRosterPlanningAsync(model: model);
                // The wrapper's just-constructed Data is passed in with the service result, and
                // the factory's return value replaces it.
                response.Data = await _scheduleFactory.PrepareEmployeeRosterPlanningModelAsync(response.Data, res);

                // When the wrapper carries any errors, the same body is sent with status 400
                // instead of 200.
                if (response.ErrorList.Count > 0)
                {
                    return BadRequest(response);
                }
                return Ok(response);
            }

            /// <summary>
            /// The search command is bound from query-string parameters. The factory turns the
            /// service result into a list model.
            /// </summary>
            [HttpGet("RosterPlanning/list")]
            public async Task<IActionResult> ListRosterPlanning([FromQuery] EmployeeRosterPlanningSearchCommand command)
            {
               var response = new GenericResponseModel<EmployeeRosterPlanningListModel>();

                var scheduleRosters = await _scheduleService.GetAllEmployeeRosterPlanningAsync(command);
                    response.Data = await _scheduleFactory.PrepareEmployeeRosterPlanningListModelAsync(response.Data, scheduleRosters);

                   return Ok(response);
            }

            /// <summary>
            /// The service result is returned as is, without a GenericResponseModel wrapper, so the
            /// JSON shape differs from RosterPlanning/list.
            /// </summary>
            [HttpGet("RosterPlanning/Search")]
            public async Task<IActionResult> SearchListRosterPlanning([FromQuery] SearchEmployeeRosterPlanning command)
            {
            
               var EmployeeRosterPlanningSearch = await _scheduleService.GetAllEmployeeRosterPlanningSearchAsync(command);
             
                return Ok(EmployeeRosterPlanningSearch);
            }

            /// <summary>
            /// EmployeeGuid comes from the route and the changes from the body. A route value that
            /// does not parse as a Guid fails model binding, which ApiController turns into a 400.
            /// </summary>
            [HttpPost("RosterPlanning/update/{EmployeeGuid}")]
            public async Task<IActionResult> UpdateRosterPlanning([FromBody] EmployeeRosterPlanningUpdateRequest model, Guid EmployeeGuid)
            {
                var response = new GenericResponseModel<EmployeeRosterPlanningModel>();

                var res = await _scheduleService.UpdateEmployeeRosterPlanningFromModelAsync(model: model, EmployeeGuid);
                response.Data = await _scheduleFactory.PrepareEmployeeRosterPlanningModelAsync(response.Data, res);

                return Ok(response);
            }

            /// <summary>
            /// deletepermanately is not in the route, so it binds from the query string; when it is
            /// absent it defaults to false.
            /// </summary>
            [HttpPost("RosterPlanning/delete/{EmployeeGuid}")]
            public async Task<IActionResult> DeleteRosterPlanning(Guid EmployeeGuid, bool deletepermanately)
            {
                var response = new SimpleResponseModel();
                // The success result is set only after this awaited call returns; if the service
                // throws, the response is never built.
                await _scheduleService.DeleteEmployeeRosterPlanningAsync(EmployeeGuid, deletepermanately);
                response.SetSuccess(1, 0, "deleted permanently");
                return Ok(response);
            }

            #endregion

        /// <summary>
        /// Resolved by dependency injection. Every argument is stored in its matching field.
        /// </summary>
        public ScheduleClassDefController(IScheduleService scheduleService,
           ApiDataContext context,
            IWorkContext workContext,
            IPictureService pictureService,
            IPictoryFactory pictoryFactory,
            IWebHostEnvironment webHostEnvironment,
            IScheduleFactory scheduleFactory
            )
        {
            _scheduleService = scheduleService;
            _context = context;
            _workContext = workContext;
            _pictureService = pictureService;
            _pictoryFactory = pictoryFactory;
            _webHostEnvironment = webHostEnvironment;
            _scheduleFactory = scheduleFactory;
        }

        #endregion

        #region group Schedule ClassDef

        #region method ScheduleClassDef
        /// <summary>
        /// Creates a class definition from the body and follows the same prepare-then-check-errors
        /// flow as roster planning create.
        /// </summary>
        [HttpPost("ClassDef/create")]
        public async Task<IActionResult> CreateScheduleClassDef([FromBody] ScheduleClassDefUpdateRequest model)
        {
            var response = new GenericResponseModel<ScheduleClassDefModel>();
            var res = await _scheduleService.CreateScheduleClassDefAsync(model: model);
            response.Data = await _scheduleFactory.PrepareScheduleClassDefModelAsync(response.Data, res);

            if (response.ErrorList.Count > 0)
            {
                return BadRequest(response);
            }
            return Ok(response);
        }


        /// <summary>
        /// AllowAnonymous lets unauthenticated callers reach this list even where authorization is
        /// otherwise required.
        /// </summary>
        [HttpGet("ClassDef/list")]
        [AllowAnonymous]
        public async Task<IActionResult> ListScheduleClassDef([FromQuery] ScheduleClassDefSearchCommand command)
            {
                var response = new GenericResponseModel<ScheduleClassDefListModel>();

                var scheduleList = await _scheduleService.GetAllScheduleClassDefAsync(command);      
                response.Data = await _scheduleFactory.PrepareScheduleClassDefListModelAsync(response.Data, scheduleList);
            
                return Ok(response);
            }

            /// <summary>
            /// The class definition to change is identified by the string SclassCode from the
            /// route, not by a Guid.
            /// </summary>
            [HttpPost("ClassDef/update/{SclassCode}")]
    
            public async Task<IActionResult> UpdateScheduleClassDef([FromBody] ScheduleClassDefUpdateRequest model, string SclassCode)
            {
                var response = new GenericResponseModel<ScheduleClassDefModel>();

                var res = await _scheduleService.UpdateSScheduleClassDefFromModelAsync(model: model, SclassCode);
                response.Data = await _scheduleFactory.PrepareScheduleClassDefModelAsync(response.Data, res);
            
                return Ok(response);
            }

            /// <summary>
            /// Like the other deletes, it reads the permanence flag from the query string and
            /// reports success once the service call completes.
            /// </summary>
            [HttpPost("ClassDef/delete/{SclassCode}")]
            public async Task<IActionResult> DeleteScheduleClassDef(string SclassCode, bool deletepermanately)
            {
                var response = new SimpleResponseModel();
                await _scheduleService.DeletScheduleClassDefAsync(SclassCode, deletepermanately);
                response.SetSuccess(1, 0, "deleted permanently");
                return Ok(response);
            }

            /// <summary>
            /// Takes the same command type as ClassDef/list but queries through the service's
            /// search method. It is also open to anonymous callers.
            /// </summary>
            [HttpGet("ClassDef/ListScheduleClass")]
            [AllowAnonymous]
            public async Task<IActionResult> ListScheduleClassSearch([FromQuery] ScheduleClassDefSearchCommand command)
            {
                var response = new GenericResponseModel<ScheduleClassDefListModel>();
               
                var scheduleList = await _scheduleService.GetAllScheduleClassDefSearchAsync(command); 
                response.Data = await _scheduleFactory.PrepareScheduleClassDefListModelAsync(response.Data, scheduleList);
               
                return Ok(scheduleList);
            }
            #endregion

        #endregion

        #region group Schedule RoasterRule

        #region methods ScheduleRoasterRule
        /// <summary>
        /// Creates a roster rule; a non-empty ErrorList turns the answer into a 400 with the same
        /// body.
        /// </summary>
        [HttpPost("RosterRule/create")]
            public async Task<IActionResult> CreateScheduleRosterRule([FromBody] ScheduleRosterRuleUpdateRequest model)
            {
                var response = new GenericResponseModel<ScheduleRosterRuleModel>();

                var res = await _scheduleService.CreateScheduleRoasterRuleAsync(model: model);
                response.Data = await _scheduleFactory.PrepareScheduleRoasterRuleModelAsync(response.Data, res);

                if (response.ErrorList.Count > 0)
                {
                    return BadRequest(response);
                }
                return Ok(response);
            }

            /// <summary>
            /// Anonymous list of roster rules filtered by the query-bound command, wrapped and
            /// prepared by the factory.
            /// </summary>
            [HttpGet("RosterRule/list")]
            [AllowAnonymous]
            public async Task<IActionResult> ListScheduleRosterRule([FromQuery] ScheduleRosterRuleSearchCommand command)
            {
                var response = new GenericResponseModel<ScheduleRosterRuleListModel>();

                var rosterRule = await _scheduleService.GetAllScheduleRoasterRuleAsync(command);           
                response.Data = await _scheduleFactory.PrepareScheduleRoasterRuleListModelAsync(response.Data, rosterRule);
              
                return Ok(response);
            }


            /// <summary>
            /// Returns the service's search result directly, unwrapped, like the other Search
            /// endpoints.
            /// </summary>
            [HttpGet("RosterRule/searchListScheduleRosterRule")]
            [AllowAnonymous]
            public async Task<IActionResult> SearchListScheduleRosterRule([FromQuery] ScheduleRosterRuleSearch command)
            {
               var ListScheduleRosterRuleSearch = await _scheduleService.GetAllScheduleRoasterRuleSearchAsync(command);

               return Ok(ListScheduleRosterRuleSearch);
            }

           /// <summary>
           /// Distinct from RosterRule/list by its extra path segment. It takes one RosterCode
           /// instead of a search command and still returns the wrapped list model, so its shape
           /// matches RosterRule/list.
           /// </summary>
           [HttpGet("RosterRule/list/{RosterCode}")]
           [AllowAnonymous]
           public async Task<IActionResult> ListScheduleRosterRuleForEffect(string RosterCode)
           {
            var response = new GenericResponseModel<ScheduleRosterRuleListModel>();

            var rosterRule = await _scheduleService.GetAllScheduleRoasterRuleAsync1(RosterCode);
            response.Data = await _scheduleFactory.PrepareScheduleRoasterRuleListModelAsync(response.Data, rosterRule);

            return Ok(response);
           }

           /// <summary>
           /// RosterCode from the route selects the rule, and the body carries the new values; the
           /// answer is the prepared single-rule model.
           /// </summary>
           [HttpPost("RosterRule/update/{RosterCode}")]
           public async Task<IActionResult> UpdateScheduleRosterRule([FromBody] ScheduleRosterRuleUpdateRequest model, string RosterCode)
           {
            var response = new GenericResponseModel<ScheduleRosterRuleModel>();

            var res = await _scheduleService.UpdateScheduleRoasterRuleFromModelAsync(model: model, RosterCode);
            response.Data = await _scheduleFactory.PrepareScheduleRoasterRuleModelAsync(response.Data, res);

            return Ok(response);
           }

           /// <summary>
           /// Removes a roster rule by RosterCode, with deletepermanately read from the query
           /// string.
           /// </summary>
           [HttpPost("RosterRule/delete/{RosterCode}")]
           public async Task<IActionResult> DeleteScheduleRosterRule(string RosterCode, bool deletepermanately)
           {
            var response = new SimpleResponseModel();
            await _scheduleService.DeletScheduleRoasterRuleAsync(RosterCode, deletepermanately);
            response.SetSuccess(1, 0, "deleted permanently");
            return Ok(response);
           }


        #endregion

        #endregion

        #region group Schedule Roaster Sequence

        #region methodd ScheduleRoasterSequence

        /// <summary>
        /// Unlike the other creates, the result is prepared as a ScheduleRosterSequenceListModel,
        /// so create answers in the list shape.
        /// </summary>
        [HttpPost("RosterSequence/create")]
        public async Task<IActionResult> CreateScheduleRosterSequence([FromBody] ScheduleRosterSequenceUpdateRequest model)
           {
            var response = new GenericResponseModel<ScheduleRosterSequenceListModel>();

            var res = await _scheduleService.CreateScheduleRosterSequenceAsync(model: model);

            response.Data = await _scheduleFactory.PrepareScheduleRosterSequenceListModelAsync(response.Data, res);

            // Same error gate as the other creates: any collected error yields 400 with the
            // wrapper.
            if (response.ErrorList.Count > 0)
            {
                return BadRequest(response);
            }
            return Ok(response);

             }

        /// <summary>
        /// SSequenceCode from the route picks the sequence. The result is again prepared as a list
        /// model, matching create.
        /// </summary>
        [HttpPost("RosterSequence/update/{SSequenceCode}")] 
        public async Task<IActionResult> UpdateScheduleRosterSequence([FromBody] ScheduleRosterSequenceUpdateRequest model, string SSequenceCode)
           
            {
            var response = new GenericResponseModel<ScheduleRosterSequenceListModel>();
            var res = await _scheduleService.UpdateScheduleRosterSequenceFromModelAsync(model: model, SSequenceCode);
            response.Data = await _scheduleFactory.PrepareScheduleRosterSequenceListModelAsync(response.Data, res);

            return Ok(response);
             }

        /// <summary>
        /// Anonymous, query-bound listing of roster sequences, wrapped by the factory.
        /// </summary>
        [HttpGet("RosterSequence/list")]
        [AllowAnonymous]
        public async Task<IActionResult> ListScheduleRosterSequence([FromQuery] ScheduleRosterSequenceSearchCommand command)
            {
                var response = new GenericResponseModel<ScheduleRosterSequenceListModel>();
               
                var rosterSequences = await _scheduleService.GetAllScheduleRosterSequenceAsync(command);             
                response.Data = await _scheduleFactory.PrepareScheduleRosterSequenceListModelAsync(response.Data, rosterSequences);
               
                return Ok(response);
            }

            /// <summary>
            /// Anonymous search over roster sequences; the response body is the service result
            /// itself.
            /// </summary>
            [HttpGet("RosterSequence/Search")]
            [AllowAnonymous]
            public async Task<IActionResult> SearchListScheduleRosterSequence([FromQuery] SearchListScheduleRosterSequenceCommand command)
            {
               var response = new GenericResponseModel<ScheduleRosterSequenceListModel>();
               
               var rosterSequences = await _scheduleService.GetAllScheduleRosterSequenceSearchAsync(command);         
               response.Data = await _scheduleFactory.PrepareScheduleRosterSequenceListModelAsync(response.Data, rosterSequences);
               
               return Ok(rosterSequences);
            }

            /// <summary>
            /// Removes a roster sequence by SSequenceCode, with the permanence flag taken from the
            /// query string.
            /// </summary>
            [HttpPost("RosterSequence/delete/{SSequenceCode}")]
            public async Task<IActionResult> DeleteScheduleRosterSequence(string SSequenceCode, bool deletepermanately)
            {
                var response = new SimpleResponseModel();
                await _scheduleService.DeleteScheduleRosterSequenceAsync(SSequenceCode, deletepermanately);
                response.SetSuccess(1, 0, "deleted permanently");
                return Ok(response);
            }
        #endregion

        #endregion
    }
}
