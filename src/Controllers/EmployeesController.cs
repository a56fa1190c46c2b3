/*
 * Handles employee profiling under api/employees: creating and updating employees together with
 * their home address and proof-of-identity document, listing and searching employees and staff,
 * fetching or deleting one by GUID, and uploading an image or PDF. The controller generates each
 * employee's GUID on create, and the profiling service persists the employee. The address service
 * owns the home address row, whose id is stored on the employee. The schedule service stores the
 * identity document keyed by the employee's GUID. Create and the full update call these services
 * in a fixed order, because each later step needs an id produced by an earlier one.
 */
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Models.Employees;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using IConfigurationProvider = AutoMapper.IConfigurationProvider;
using System;
using System.Linq;
using System.Threading.Tasks;
using BlueSky.Api;
using BlueSky.Core;
using Microsoft.AspNetCore.Authorization;
using SecuritySystem.Api.Services;
using BlueSky.Service.Media;
using BlueSky.Service.Factories;
using BlueSky.Service.Models.Media;
using SecuritySystem.Api.Factories;
using BlueSky.Service.Addresses;

namespace SecuritySystem.Api.Controllers
{

    [Route("api/employees")]
    [ApiController]
    public class EmployeesController : BaseController
    {
        private readonly IEmployeeService _employeesService;
        private readonly IEmployeesFactory _employeesFactory;
        /// <summary>
        /// Used directly only to save the home-address link when a full update has to create a new
        /// address.
        /// </summary>
        private readonly ApiDataContext _context;
        private readonly IWorkContext _workContext;
        private readonly IPictureService _pictureService;
        private readonly IPictoryFactory _pictoryFactory;
        private readonly IWebHostEnvironment _webHostEnvironment;
        private readonly IAddressService addressService;
        private readonly IEmployeeProfilingFactory _employeeprofilingFactory;
        private readonly IEmployeeProfilingService _employeeprofilingService;
        private readonly IScheduleService _scheduleService;

        public EmployeesController(
        IEmployeeService employeesService,
        IEmployeesFactory employeesFactory,
        ApiDataContext context,
        IWorkContext workContext,
        IPictureService pictureService,
        IPictoryFactory pictoryFactory,
        IWebHostEnvironment webHostEnvironment,
        IAddressService addressService,
        IScheduleService scheduleService,
         IEmployeeProfilingFactory employeeprofilingFactory,
        IEmployeeProfilingService employeeprofilingService

        )
        {
            _employeesFactory = employeesFactory;
            _employeesService = employeesService;
            _context = context;
            _workContext = workContext;
            _pictureService = pictureService;
            _pictoryFactory = pictoryFactory;
            _webHostEnvironment = webHostEnvironment;
            this.addressService = addressService;
            _scheduleService = scheduleService;
            _employeeprofilingFactory = employeeprofilingFactory;
            _employeeprofilingService = employeeprofilingService;
        }


        #region EmployeeProfiling

        /// <summary>
        /// The address is created first because its generated Id must be on the model as
        /// HomeAddressId before the employee row is written.
        /// </summary>
        [HttpPost("create")]
        public async Task<IActionResult> CreateEmployee([FromBody] EmployeeUpdateRequestModel model)
        {
            var response = new GenericResponseModel<EmployeeModel>();
            if (model.AddressDetail != null)
            {
                var address = await addressService.CreateAddressByModelAsync(model.AddressDetail);
                model.HomeAddressId = address.Id;
            }

            // The GUID is always assigned here, replacing any value the client sent. This way the
            // created employee and its document share a key chosen by the server.
            model.EmployeeGuid = Guid.NewGuid();

            var employee = await _employeeprofilingService.CreateEmployeeAsync(model);
      
   
            //create document

            if(model.proofdetail != null)
            {
                // The document is linked by the stored employee's GUID, so it can only be written
                // after CreateEmployeeAsync returns.
                model.proofdetail.EmployeeGuid=employee.EmployeeGuid;
                await _scheduleService.CreateEmployeeProofOfIdentityDocAsync(model.proofdetail);

            }


            response.Data = await _employeeprofilingFactory.PrepareEmployeeModelAsync(response.Data, employee);


            if (response.ErrorList.Count > 0)
            {
                return BadRequest(response);
            }
            return Ok(response);
        }

        [HttpPost("update/{employeeGuid}")]
        public async Task<IActionResult> UpdateEmployee([FromBody] EmployeeUpdateRequestModel model, Guid employeeGuid)
        {
            var response = new GenericResponseModel<EmployeeModel>();
            var data = await _employeeprofilingService.UpdateEmployeeFromModelAsync(model, employeeGuid);
            response.Data = await _employeeprofilingFactory.PrepareEmployeeModelAsync(response.Data, data);
            return Ok(response);
        }

        /// <summary>
        /// Updates the employee, its home address and its identity document in one request. The
        /// employee update runs first because its result carries the HomeAddressId and EmployeeGuid
        /// that the later steps use.
        /// </summary>
        [HttpPost("updateemployee/{employeeGuid}")]
        public async Task<IActionResult> UpdateEmployeeAll([FromBody] EmployeeUpdateRequestModel model, Guid employeeGuid)
        {
            var response = new GenericResponseModel<EmployeeModel>();

            var updateEmployee = await _employeeprofilingService.UpdateEmployeeFromModelAsync(model, employeeGuid);//update employees details

            // A HomeAddressId above zero means an address is already linked, so it is updated in
            // place. A value of zero or less means none is linked, so one is created and its id is
            // written back onto the employee.
            if (updateEmployee.HomeAddressId > 0)
                await addressService.UpdateAddressByModelAsync(model.AddressDetail, updateEmployee.HomeAddressId);  //update address
            else
            {
                var address = await addressService.CreateAddressByModelAsync(model.AddressDetail);
                updateEmployee.HomeAddressId = address.Id;
                // Saving the data context persists the newly assigned HomeAddressId, because it is
                // set on the entity after the service's update has already finished.
                await _context.SaveChangesAsync();
            }

            // The document is matched by the GUID taken from the updated entity rather than from
            // the route parameter.
            await _scheduleService.UpdateEmployeeProofOfIdentityDocbyGuidAsync(model.proofdetail, updateEmployee.EmployeeGuid);




            response.Data = await _employeeprofilingFactory.PrepareEmployeeModelAsync(response.Data, updateEmployee);
            return Ok(response);
        }

        /// <summary>
        /// Lists employees using the query-string search command. The employee and staff search
        /// endpoints below follow the same service-then-factory path with their own command and
        /// list model types.
        /// </summary>
        [HttpGet("employee/list")]
        public async Task<IActionResult> ListEmployees([FromQuery] EmployeeSearchCommand command)
        {
            var response = new GenericResponseModel<EmployeeListModel>();
            var data = await _employeeprofilingService.GetAllEmployeeAsync(command);

            response.Data = await _employeeprofilingFactory.PrepareEmployeeListModelAsync(response.Data, data);
            return Ok(response);
        }

        [HttpGet("employee/Search")]
        public async Task<IActionResult> ListEmployeesSearch([FromQuery] EmployeeSearch command)
        {
            var response = new GenericResponseModel<EmployeeSearchListModel>();
            var data = await _employeeprofilingService.GetAllEmployeeSearchAsync(command);

            response.Data = await _employeeprofilingFactory.PrepareEmployeeSearchListModelAsync(response.Data, data);
            return Ok(response);
        }

        [HttpGet("staff/Search")]
        public async Task<IActionResult> ListStaffSearch([FromQuery] StaffSearch command)
        {
            var response = new GenericResponseModel<StaffSearchListModel>();
            var data = await _employeeprofilingService.GetAllStaffSearchAsync(command);

            response.Data = await _employeeprofilingFactory.PrepareStaffSearchListModelAsync(response.Data, data);
            return Ok(response);
        }


        /// <summary>
        /// Loads one employee by GUID with a fixed set of service flags. It then shapes the result
        /// with the same factory method used after create and update.
        /// </summary>
        [HttpGet("employee/{EmployeeGuid}")]
        public async Task<IActionResult> GetEmployee(Guid EmployeeGuid)
        {
            var response = new GenericResponseModel<EmployeeModel>();

            var data = await _employeeprofilingService.GetEmployeeAsync(EmployeeGuid, true, true, false, false, true);

            response.Data = await _employeeprofilingFactory.PrepareEmployeeModelAsync(response.Data, data);
            return Ok(response);
        }

        [HttpPost("delete/{employeeGuid}")]
        public async Task<IActionResult> DeletePage(Guid employeeGuid, bool deletepermanately)
        {
            var response = new SimpleResponseModel();
            await _employeeprofilingService.DeleteEmployeeAsync(employeeGuid, deletepermanately);
            response.SetSuccess(1, 0, "deleted permanently");

            return Ok(response);
        }


        /// <summary>
        /// This to upload image with pdf
        /// PictureUpdateRequest is used for both image and pdf because the pictureType can be gotten automatically from the Iformfile using the contenttype
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost("upload")]
        public async Task<IActionResult> UploadImageWithPdf([FromForm] PictureUpdateRequest request)
        {
            // Data is created up front because the success path adds prepared pictures to its
            // Pictures list.
            var response = new GenericResponseModel<PictureListModel>();
            response.Data = new PictureListModel();
            // Only the first uploaded form file is used, and any others are ignored. With no file
            // at all, a 400 carrying the null-file error code is returned before any storage work.
            var imageFile = Request.Form.Files.FirstOrDefault();
            if (imageFile == null)
            {
                return BadRequest(_workContext.GetErrorExceptionResponse(ErrorCode.RequestFileCannotBeNull));
            }

            try
            {

                // The SEO file name falls back to the uploaded file's own name when the form sends
                // none. For example, scan.pdf with a null SeoFilename is stored as scan.pdf.
                var picture = await _employeeprofilingService.InsertPicturePdfAsync(imageFile, request.SeoFilename ?? imageFile.FileName, request.AltAttribute, request.TitleAttribute, request.VirtualPath);

                // A null picture still counts as success and returns 200 with an empty Pictures
                // list. Otherwise the picture factory prepares a model from the stored picture's
                // Id.
                if (picture != null)
                {
                    response.Data.Pictures
                        .Add(await _pictoryFactory
                        .PreparePictureModelAsync(null, picture.Id));
                }

                response.success = true;
            }
            catch (Exception ex)
            {
                // Any exception from storing or preparing the picture becomes an error entry with
                // the save-error code. The success flag set here decides the 400 returned below.
                response.AddError(_workContext.GetErrorExceptionModel(ErrorCode.RequestPictureSaveError, ex));
                response.success = false;
            }

            return response.success == true ? Ok(response) : BadRequest(response);
        }
        #endregion
    }
}
