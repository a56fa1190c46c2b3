/*
 * Exposes HTTP endpoints under api/SystemGeneralDef to create, list, look up, update and delete
 * general definition records, most of them keyed by a define-type string taken from the route.
 * Each action follows the same path: it passes the request to the employee service, which does the
 * data work, then hands the service result to the employees factory. The factory builds the
 * response model, which is placed in a response envelope and returned. The two list endpoints and
 * the single lookup accept anonymous callers.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using BlueSky.Api;
using BlueSky.Core;
using BlueSky.Service.Factories;
using BlueSky.Service.Media;
using System;
using System.Threading.Tasks;
using SecuritySystem.Api.Domain;
using Microsoft.AspNetCore.Http;
using SecuritySystem.Api.Models.Employees;
using SecuritySystem.Api.Factories;
using SecuritySystem.Api.Services;
using SecuritySystem.Api.DataProviders;

namespace SecuritySystem.Api.Controllers
{
    [Route("api/SystemGeneralDef")]
    [ApiController]

    public class SystemGeneralDefController : BaseController
    {
        private readonly IEmployeeService   _employeesService;
        private readonly IEmployeesFactory  _employeesFactory;
        private readonly ApiDataContext     _context;
        private readonly IWorkContext       _workContext;
        private readonly IPictureService     _pictureService;
        private readonly IPictoryFactory     _pictoryFactory;
        private readonly IWebHostEnvironment _webHostEnvironment;

        public SystemGeneralDefController(IEmployeeService  employeesService
            , IEmployeesFactory employeesFactory
            , ApiDataContext    context
            , IWorkContext       workContext
            , IPictureService   pictureService
            , IPictoryFactory   pictoryFactory
            , IWebHostEnvironment  webHostEnvironment)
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
        public async Task<IActionResult> CreateSystemGeneralDef([FromBody] SystemGeneralDefUpdateRequest model)
        {
            GenericResponseModel<SystemGeneralDefModel> response = new GenericResponseModel<SystemGeneralDefModel>();

            // The request body goes straight to the service without any model-state check in this
            // action; any validation happens in the service or through the ApiController
            // attribute's automatic 400 response.
            var  systemGeneralDef = await _employeesService.CreateSystemGeneralDefAsync(model);

            // response.Data is still the envelope's initial value here; the factory receives it
            // along with the created entity and returns the model to store.
            response.Data = await _employeesFactory.PrepareSystemGeneralDefModelAsync(response.Data, systemGeneralDef);
            
            // Create is the only action that inspects ErrorList and can answer 400; every other
            // action returns 200 once its awaited calls finish.
            if (response.ErrorList.Count > 0)
            {
                return BadRequest(response);
            }
            
            return Ok(response);
        }

        /// <summary>
        /// AllowAnonymous lets this endpoint be read without authentication, even if an
        /// authorization policy covers the controller.
        /// </summary>
        [AllowAnonymous]
        [HttpGet("list")]      
        public async Task<IActionResult> ListSystemGeneralDef([FromQuery] SystemGeneralDefSearchCommand command)
        {
            GenericResponseModel<SystemGeneralDefListModel> response = new GenericResponseModel<SystemGeneralDefListModel>();

            // Search criteria such as filters or paging come from query-string fields bound into
            // the command object.
            var systemGeneralDefs= await _employeesService.GetAllSystemGeneralDefAsync(command);

            response.Data = await _employeesFactory.PrepareSystemGeneralDefListModelAsync(response.Data, systemGeneralDefs);

            return Ok(response);
        }

        [AllowAnonymous]
        [HttpGet("listbydef/{DefineType}")]
        public async Task<IActionResult> ListSystemGenera(string DefineType)
        {
            GenericResponseModel<SystemGeneralDefListModel> response = new GenericResponseModel<SystemGeneralDefListModel>();

            // Returns every definition of the given type as a list, whereas the LstByDefineType
            // route below returns a single model for the same kind of key.
            var systemGeneralDefs = await _employeesService.GetSystemGeneralDefqAsync(DefineType);

            response.Data = await _employeesFactory.PrepareSystemGeneralDefListModelAsync(response.Data, systemGeneralDefs);

            return Ok(response);
        }

        
        [AllowAnonymous]
        [HttpGet("LstByDefineType/{DefineType}")]
        public async Task<IActionResult> GetEmployeeAddress(string DefineType)
        {
            GenericResponseModel<SystemGeneralDefModel> response = new GenericResponseModel<SystemGeneralDefModel>();

            // Despite the action's name, this fetches one general definition by define type, not
            // an address.
            var systemGeneralDef = await _employeesService.GetSystemGeneralDefAsync(DefineType);

            response.Data = await _employeesFactory.PrepareSystemGeneralDefModelAsync(response.Data, systemGeneralDef);

            return Ok(response);
        }

        [HttpPost("update/{DefineType}")]
        public async Task<IActionResult> UpdateSystemGeneralDef([FromBody] SystemGeneralDefUpdateRequest model, string DefineType)
        {
            GenericResponseModel<SystemGeneralDefModel> response = new GenericResponseModel<SystemGeneralDefModel>();

            // The route's DefineType selects the record, and the body supplies the new values.
            var systemGeneralDef = await _employeesService.UpdateSystemGeneralDefFromModelAsync(model , DefineType);

            response.Data = await _employeesFactory.PrepareSystemGeneralDefModelAsync(response.Data, systemGeneralDef);

            return Ok(response);
        }

        [HttpPost("delete/{DefineType}")]
        public async Task<IActionResult> DeleteSystemGeneralDef(string DefineType, bool deletepermanately)
        {
            SimpleResponseModel response = new SimpleResponseModel();
            await _employeesService.DeleteSystemGeneralDefAsync(DefineType, deletepermanately);

            // The success message is fixed and reads the same whether or not a permanent delete
            // was requested.
            response.SetSuccess(1, 0, "deleted permanently");
            return Ok(response);
        }


    }
}
