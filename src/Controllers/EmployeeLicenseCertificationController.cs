/*
 * Exposes HTTP endpoints under api/EmployeeLicenseCertification to create, list, update and delete
 * employee license and certificate records. Each action binds the request, hands it to the
 * employee service and, except for delete, passes the service result to the employees factory,
 * whose return becomes Data in a response envelope. The controller keeps no state between calls;
 * its fields are set once by the constructor from dependency injection.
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
    [Route("api/EmployeeLicenseCertification")]
    [ApiController]
    public class EmployeeLicenseCertificationController : BaseController
    {
        /// <summary>
        /// Dependencies set once in the constructor and read by the actions. The service does the
        /// data work and the factory shapes results into response models.
        /// </summary>
        private readonly IEmployeeService _employeesService;
        private readonly IEmployeesFactory _employeesFactory;
        private readonly ApiDataContext _context;
        private readonly IWorkContext _workContext;
        private readonly IPictureService _pictureService;
        private readonly IPictoryFactory _pictoryFactory;
        private readonly IWebHostEnvironment _webHostEnvironment;
        public EmployeeLicenseCertificationController(IEmployeeService employeesService, IEmployeesFactory employeesFactory, ApiDataContext context, IWorkContext workContext, IPictureService pictureService, IPictoryFactory pictoryFactory, IWebHostEnvironment webHostEnvironment)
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
        /// POST api/EmployeeLicenseCertification/create, with the record read from the JSON body.
        /// </summary>
        [HttpPost("create")]
        public async Task<IActionResult> CreateEmployeeLicenseCertificate([FromBody] EmployeeLicenseCertificateUpdateRequest model)
        {
            GenericResponseModel<EmployeeLicenseCertificateModel> response= new GenericResponseModel<EmployeeLicenseCertificateModel>();
            // A new file GUID and the upload time are assigned here on the server before the model
            // reaches the service. They overwrite whatever the client sent in these two fields.
            model.FileGuid=Guid.NewGuid();
            model.FileUploadTimeUtc=DateTime.Now;
            var result= await _employeesService.CreateLicenseCertificateAsync(model);
            // The factory receives the envelope's current Data together with the service result,
            // and its return replaces Data.
            response.Data=await _employeesFactory.PrepareEmployeeLicenseCertificateModelAsync(response.Data, result);
            // Only a non-empty ErrorList turns the answer into a 400 carrying the same envelope;
            // otherwise the caller gets 200.
            if(response.ErrorList.Count>0){
               return BadRequest(response);
            }
            return Ok(response);

        }
        [HttpGet("list")]
        public async Task<IActionResult> ListEmployeeLicenseCertificate([FromQuery] EmployeeLicenseCertificateSearchCommand command)
        {
            GenericResponseModel<EmployeeLicenseCertificateListModel> response= new GenericResponseModel<EmployeeLicenseCertificateListModel>();

            // The search command is bound from query string values and passed unchanged to the
            // service.
            var result= await _employeesService.GetAllLicenseCertificateAsync(command);
           
            response.Data=await _employeesFactory.PrepareEmployeeLicenseCertificateListModelAsync(response.Data, result);
            return Ok(response);

        }
        [HttpGet("list/{employeeGuid}")]
        public async Task<IActionResult> ListEmployeeLicenseCertificatebyGUid([FromQuery] EmployeeLicenseCertificateSearchCommand command, Guid employeeGuid)
        {
            GenericResponseModel<EmployeeLicenseCertificateListModel> response= new GenericResponseModel<EmployeeLicenseCertificateListModel>();

            // Records are looked up by the employeeGuid from the path. The result is shaped by the
            // same list factory method as the unfiltered list.
            var result= await _employeesService.GetEmployeeLicenseByGuidAsync(employeeGuid);
           
            response.Data=await _employeesFactory.PrepareEmployeeLicenseCertificateListModelAsync(response.Data, result);
            return Ok(response);

        }
        [HttpPost("update/{id}")]
        public async Task<IActionResult> UpdateEmployeeLicenseCertificate([FromBody] EmployeeLicenseCertificateUpdateRequest model, int Id)
        {
            GenericResponseModel<EmployeeLicenseCertificateModel> response= new GenericResponseModel<EmployeeLicenseCertificateModel>();
            // The id route segment binds to Id because route values match parameter names
            // case-insensitively. Id selects the record and the body carries its new values.
            var result= await _employeesService.UpdateEmployeelLicenseCertificateFromModelAsync(model, Id);
           response.Data=await _employeesFactory.PrepareEmployeeLicenseCertificateModelAsync(response.Data, result);
            return Ok(response);

        }
         [HttpPost("delete/{id}")]
        public async Task<IActionResult> DeleteEmployeeLicenseCertificate(int Id, bool deletepermanately)
        {
            SimpleResponseModel response= new SimpleResponseModel();
            // deletepermanately has no source attribute, so as a simple type it is read from the
            // query string, e.g. delete/5?deletepermanately=true, and stays false when omitted.
            await _employeesService.DeleteEmployeeLicenseCertificateAsync(Id, deletepermanately);
           // The success response is set only after the awaited delete returns, so an exception
           // from the service skips it.
           response.SetSuccess(1,0,"deleted permanently");
            return Ok(response);

        }
    }
}
