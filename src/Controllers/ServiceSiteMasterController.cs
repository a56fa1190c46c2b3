/*
 * Exposes HTTP endpoints under api/EmployeeSite for four kinds of record: employee service-site
 * mappings, site areas, site masters and site post points. Each kind has create, list, update and
 * delete actions built on one pattern. The employee service reads or writes the data, and the
 * employees factory turns the result into the API model carried in a response envelope. Mappings
 * are addressed by a Guid that the controller assigns at creation, while areas, sites and post
 * points are addressed by string codes in the route. Only the area, site and post point list
 * actions are marked to admit anonymous callers.
 */
using BlueSky.Api;
using BlueSky.Core;
using BlueSky.Service.Factories;
using BlueSky.Service.Media;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Factories;
using SecuritySystem.Api.Models.Employees;
using SecuritySystem.Api.Models;
using SecuritySystem.Api.Services;
using System;
using System.Threading.Tasks;


namespace SecuritySystem.Api.Controllers
{
    /// <summary>
    /// Action routes are relative to this prefix, so the mapping list answers GET
    /// api/EmployeeSite/Mapping/list. [ApiController] returns 400 automatically when body, route or
    /// query binding produces model state errors.
    /// </summary>
    [Route("api/EmployeeSite")]
    [ApiController]
    public class ServiceSiteMasterController : BaseController
    {
        #region Fields

        private readonly IEmployeeService _employeesService;
        private readonly IEmployeesFactory _employeesFactory;
        private readonly ApiDataContext _context;
        private readonly IWorkContext _workContext;
        private readonly IPictureService _pictureService;
        private readonly IPictoryFactory _pictoryFactory;
        private readonly IWebHostEnvironment _webHostEnvironment;

        #endregion

         #region Ctor

        /// <summary>
        /// The ASP.NET Core container resolves these dependencies for each controller instance.
        /// Nothing is called here, so the order of the assignments does not matter.
        /// </summary>
        public ServiceSiteMasterController(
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

        #endregion


        #region API


        /// <summary>
        /// Creates an employee service-site mapping from the JSON body. The service stores it, and
        /// the factory builds the returned model from the stored entity.
        /// </summary>
        [HttpPost("Mapping/create")]
        public async Task<IActionResult> CreateEmployeeServiceSiteMapping([FromBody] EmployeeServiceSiteMappingUpdateRequest model)
        {
            var response = new GenericResponseModel<EmployeeServiceSiteMappingModel>();

            // A new Guid overwrites any guid the client sent, so the service always receives a
            // server-generated identifier. The update and delete actions later take that Guid as
            // their route value.
            model.guid = Guid.NewGuid();

            var EmployeeServiceSiteMapping = await _employeesService.CreateServiceEmployeeServiceSiteMappingAsync(model);

            // The factory receives the envelope's current Data along with the entity, and its
            // return value replaces Data. The same hand-off appears in every create, list and
            // update action below.
            response.Data = await _employeesFactory.PrepareEmployeeServiceSiteMappingModelAsync(response.Data, EmployeeServiceSiteMapping);

            // A non-empty error list sends the envelope back with 400 instead of 200. Only the
            // create actions in this controller make this check.
            if (response.ErrorList.Count > 0)
                return BadRequest(response);

            return Ok(response);
        }

        /// <summary>
        /// Search values bind from the query string into the command. The service returns the
        /// matching mappings, and the factory wraps them in a list model.
        /// </summary>
        [HttpGet("Mapping/list")]
        public async Task<IActionResult> ListEmployeeServiceSiteMapping([FromQuery] EmployeeServiceSiteMappingSearchCommand command)
        {
            var response = new GenericResponseModel<EmployeeServiceSiteMappingListModel>();

            var EmployeeServiceSiteMappings = await _employeesService.GetAllEmployeeServiceSiteMappingAsync(command);

            response.Data = await _employeesFactory.PrepareEmployeeServiceSiteMappingListModelAsync(response.Data, EmployeeServiceSiteMappings);

            return Ok(response);
        }

        /// <summary>
        /// The EmployeeGuid route segment must parse as a Guid. A malformed value fails binding, so
        /// the request is rejected with 400 before the service is reached. The body carries the
        /// values that the service applies to the matching mapping.
        /// </summary>
        [HttpPost("Mapping/update/{EmployeeGuid}")]
        public async Task<IActionResult> UpdateEmployeeServiceSiteMapping([FromBody] EmployeeServiceSiteMappingUpdateRequest model, Guid EmployeeGuid)
        {
            var response = new GenericResponseModel<EmployeeServiceSiteMappingModel>();

            var EmployeeServiceSiteMapping = await _employeesService.UpdateEmployeeServiceSiteMappingFromModelAsync(model, EmployeeGuid);

            response.Data = await _employeesFactory.PrepareEmployeeServiceSiteMappingModelAsync(response.Data, EmployeeServiceSiteMapping);

            return Ok(response);
        }

        /// <summary>
        /// EmployeeGuid binds from the route and deletepermanately from the query string, which
        /// becomes false when omitted. The service call receives both values unchanged.
        /// </summary>
        [HttpPost("Mapping/delete/{EmployeeGuid}")]
        public async Task<IActionResult> DeleteEmployeeServiceSiteMapping(Guid EmployeeGuid, bool deletepermanately)
        {
            var response = new SimpleResponseModel();

            await _employeesService.DeletEmployeeServiceSiteMappingAsync(EmployeeGuid, deletepermanately);

            response.SetSuccess(1, 0, "deleted permanently");

            return Ok(response);
        }
        #region Site Area Methods

        /// <summary>
        /// Creates a site area from the JSON body, following the same service-then-factory steps as
        /// the mapping create.
        /// </summary>
        [HttpPost("ServiceSiteArea/create")]
        public async Task<IActionResult> CreateServiceSiteArea([FromBody] ServiceSiteAreasUpdateRequest model)
        {
            var response = new GenericResponseModel<ServiceSiteAreasModel>();

            var ServiceSiteAreas = await _employeesService.CreateServiceSiteAreasAsync(model);

            response.Data = await _employeesFactory.PrepareServiceSiteAreasModelAsync(response.Data, ServiceSiteAreas);

            if (response.ErrorList.Count > 0)
                return BadRequest(response);

            return Ok(response);
        }

        /// <summary>
        /// AllowAnonymous exempts this list from any authorization requirement applied to the
        /// controller or globally. Unauthenticated clients can therefore read site areas.
        /// </summary>
        [AllowAnonymous]
        [HttpGet("ServiceSiteArea/list")]
        public async Task<IActionResult> ListServiceSiteArea([FromQuery] ServiceSiteAreasSearchCommand command)
        {
            var response = new GenericResponseModel<ServiceSiteAreasListModel>();

            var ServiceSiteAreass = await _employeesService.GetAllServiceSiteAreasAsync(command);

            response.Data = await _employeesFactory.PrepareServiceSiteAreasListModelAsync(response.Data, ServiceSiteAreass);

            return Ok(response);
        }

        /// <summary>
        /// SiteAreaCode is taken as a raw string from the route, so any segment binds. The service
        /// uses that code, rather than a numeric id, to locate the area to update from the body.
        /// </summary>
        [HttpPost("ServiceSiteArea/update/{SiteAreaCode}")]
        public async Task<IActionResult> UpdateServiceSiteArea([FromBody] ServiceSiteAreasUpdateRequest model, string SiteAreaCode)
        {
            var response = new GenericResponseModel<ServiceSiteAreasModel>();

            var ServiceSiteAreas = await _employeesService.UpdateServiceSiteAreasFromModelAsync(model, SiteAreaCode);

            response.Data = await _employeesFactory.PrepareServiceSiteAreasModelAsync(response.Data, ServiceSiteAreas);

            return Ok(response);
        }

        /// <summary>
        /// The area to delete is named by its route code, and deletepermanately comes from the
        /// query string, defaulting to false. The reply reports success with a fixed message once
        /// the service call returns without throwing.
        /// </summary>
        [HttpPost("ServiceSiteArea/delete/{SiteAreaCode}")]
        public async Task<IActionResult> DeleteServiceSiteArea(string SiteAreaCode, bool deletepermanately)
        {
            var response = new SimpleResponseModel();

            await _employeesService.DeleteServiceSiteAreasAsync(SiteAreaCode, deletepermanately);

            response.SetSuccess(1, 0, "deleted permanently");

            return Ok(response);
        }
        #endregion

        #region Site Master Methods
        /// <summary>
        /// Creates a site master from the JSON body. The service creates the entity, and the
        /// factory maps it into the returned model.
        /// </summary>
        [HttpPost("ServiceSiteMaster/create")]
        public async Task<IActionResult> CreateServiceSiteMaster([FromBody] ServiceSiteMasterUpdateRequest model)
        {
            var response = new GenericResponseModel<ServiceSiteMasterModel>();

            var ServiceSiteMaster = await _employeesService.CreateServiceSiteMasterAsync(model);

            response.Data = await _employeesFactory.PrepareServiceSiteMasterModelAsync(response.Data, ServiceSiteMaster);

            if (response.ErrorList.Count > 0)
                return BadRequest(response);

            return Ok(response);
        }

        /// <summary>
        /// Like the area list, this action accepts unauthenticated callers through AllowAnonymous.
        /// </summary>
        [AllowAnonymous]
        [HttpGet("ServiceSiteMaster/list")]
        public async Task<IActionResult> ListServiceSiteMaster([FromQuery] ServiceSiteMasterSearchCommand command)
        {
            var response = new GenericResponseModel<ServiceSiteMasterListModel>();

            var ServiceSiteMasters = await _employeesService.GetAllServiceSiteMasterAsync(command);

            response.Data = await _employeesFactory.PrepareServiceSiteMasterListModelAsync(response.Data, ServiceSiteMasters);

            return Ok(response);
        }

        /// <summary>
        /// SiteCode from the route selects the site master, and the body supplies the values the
        /// service applies to it.
        /// </summary>
        [HttpPost("ServiceSiteMaster/update/{SiteCode}")]
        public async Task<IActionResult> UpdateServiceSiteMaster([FromBody] ServiceSiteMasterUpdateRequest model, string SiteCode)
        {
            var response = new GenericResponseModel<ServiceSiteMasterModel>();

            var ServiceSiteMaster = await _employeesService.UpdateServiceSiteMasterFromModelAsync(model, SiteCode);

            response.Data = await _employeesFactory.PrepareServiceSiteMasterModelAsync(response.Data, ServiceSiteMaster);

            return Ok(response);
        }

        /// <summary>
        /// Deletes the site master named by SiteCode. The deletepermanately flag comes from the
        /// query string, so POST .../ServiceSiteMaster/delete/ABC?deletepermanately=true passes
        /// true.
        /// </summary>
        [HttpPost("ServiceSiteMaster/delete/{SiteCode}")]
        public async Task<IActionResult> DeleteServiceSiteMaster(string SiteCode, bool deletepermanately)
        {
            var response = new SimpleResponseModel();

            await _employeesService.DeleteServiceSiteMasterAsync(SiteCode, deletepermanately);

            response.SetSuccess(1, 0, "deleted permanently");

            return Ok(response);
        }
        #endregion

        #region Post Point Methods
        /// <summary>
        /// Creates a post point from the JSON body through the service, then maps the result with
        /// the factory.
        /// </summary>
        [HttpPost("ServiceSitePostPoint/create")]
        public async Task<IActionResult> CreateServiceSitePostPoint([FromBody] ServiceSitePostPointUpdateRequest model)
        {
            var response = new GenericResponseModel<ServiceSitePostPointModel>();

            var ServiceSitePostPoint = await _employeesService.CreateServiceSitePostPointsAsync(model);

            response.Data = await _employeesFactory.PrepareServiceSitePostPointModelAsync(response.Data, ServiceSitePostPoint);

            if (response.ErrorList.Count > 0)
                return BadRequest(response);

            return Ok(response);
        }

        /// <summary>
        /// The post point list is open to anonymous callers, as are the area and site lists.
        /// </summary>
        [AllowAnonymous]
        [HttpGet("ServiceSitePostPoint/list")]
        public async Task<IActionResult> ListServiceSitePostPoint([FromQuery] ServiceSitePostPointSearchCommand command)
        {
            var response = new GenericResponseModel<ServiceSitePostPointListModel>();

            var ServiceSitePostPoints = await _employeesService.GetAllServiceSitePostPointsAsync(command);

            response.Data = await _employeesFactory.PrepareServiceSitePostPointListModelAsync(response.Data, ServiceSitePostPoints);

            return Ok(response);
        }

        /// <summary>
        /// PostPointCode from the route identifies the post point, and the service applies the
        /// body's values to it.
        /// </summary>
        [HttpPost("ServiceSitePostPoint/update/{PostPointCode}")]
        public async Task<IActionResult> UpdateServiceSitePostPoint([FromBody] ServiceSitePostPointUpdateRequest model, string PostPointCode)
        {
            var response = new GenericResponseModel<ServiceSitePostPointModel>();

            var ServiceSitePostPoint = await _employeesService.UpdateServiceSitePostPointFromModelAsync(model, PostPointCode);

            response.Data = await _employeesFactory.PrepareServiceSitePostPointModelAsync(response.Data, ServiceSitePostPoint);

            return Ok(response);
        }

        /// <summary>
        /// Deletes the post point named by PostPointCode. An omitted deletepermanately query value
        /// reaches the service as false.
        /// </summary>
        [HttpPost("ServiceSitePostPoint/delete/{PostPointCode}")]
        public async Task<IActionResult> DeleteServiceSitePostPoint(string PostPointCode, bool deletepermanately)
        {
            var response = new SimpleResponseModel();

            await _employeesService.DeleteServiceSitePostPointAsync(PostPointCode, deletepermanately);

            response.SetSuccess(1, 0, "deleted permanently");

            return Ok(response);
        }
        #endregion

        #endregion
    }
}
