/*
 * Builds API response models for employees, employee search rows and staff search rows from domain
 * records, and maps update requests back onto employee entities. The list methods pass each record
 * to the matching single-item method and append the results in input order. Each single-item
 * method starts from an AutoMapper projection. It then adds nested models only when a reference is
 * present: a positive picture id, a positive home address id, or a non-empty employee guid.
 * Address details chain into a country/state/county name lookup, and identity-document details
 * chain into a picture lookup, with every call awaited before the next starts.
 */
using AutoMapper;
using BlueSky.Core;
using BlueSky.Core.Domain.Common;
using BlueSky.Data;
using BlueSky.Service;
using BlueSky.Service.CommonData;
using BlueSky.Service.Factories;
using BlueSky.Service.Localization;
using BlueSky.Service.Media;
using BlueSky.Service.Sites;
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Services;
using static Microsoft.EntityFrameworkCore.DbLoggerCategory;
using BlueSky.Service.Addresses;
using BlueSky.Service.Models.Media;
using SecuritySystem.Api.Models.Employees;
using BlueSky.Service.CommonData;
using BlueSky.Service.Models.CommonData;

namespace SecuritySystem.Api.Factories
{
    public class EmployeeProfilingFactory : IEmployeeProfilingFactory
    {
        #region Fields
        private readonly ApiDataContext _context;
        private readonly IMapper _mapper;
        private readonly ILocalizationService _localizationService;
        private readonly ILocalizedEntityService _localedEntityService;
        private readonly ILanguageService _languageService;
        private readonly IWorkContext _workContext;
        private readonly IPictoryFactory _pictoryFactory;
        private readonly IAddressFactory addressFactory;
        private readonly IPictureService _pictureService;
        private readonly IAddressService _addressService;
        private readonly ISiteService _siteService;
        private readonly ISiteFactory _siteFactory;
        private readonly ICommonDataFactory _commondataFactory;
        private readonly ICommonDataService _commondataService;
        private readonly IScheduleService _scheduleService;



        #endregion
        #region Constructor
        /// <summary>
        /// Each dependency is stored as passed; the pictoryService argument fills _pictureService,
        /// and addressFactory is kept in a field without the underscore prefix.
        /// </summary>
        public EmployeeProfilingFactory(ApiDataContext context, IMapper mapper, ILocalizationService localizationService, ILocalizedEntityService localizedEntityService, ILanguageService languageService, IWorkContext workContext, IPictoryFactory pictoryFactory, IPictureService pictoryService, ISiteService siteService,  ISiteFactory siteFactory, IAddressFactory addressFactory, IAddressService addressService, ICommonDataFactory commondataFactory, ICommonDataService commondataService, IScheduleService scheduleService)
        {
             _context = context;
            _mapper = mapper;
            _localizationService = localizationService;
            _localedEntityService = localizedEntityService;
            _languageService = languageService;
            _workContext = workContext;
            _pictoryFactory = pictoryFactory;
            _pictureService = pictoryService;
            _siteService = siteService;
            _siteFactory = siteFactory;
            this.addressFactory = addressFactory;
            _addressService = addressService;
            _commondataFactory = commondataFactory;
            _commondataService = commondataService;
            _scheduleService = scheduleService;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reuses the given list model, or creates one when it is null, then appends one item per
        /// entity. The employees list must not be null, because the foreach would throw. Items come
        /// from PrepareEmployeeNewModelAsync, so list entries carry picture data but no address or
        /// identity-document data.
        /// </summary>
        public async Task<EmployeeListModel> PrepareEmployeeListModelAsync(EmployeeListModel models, IList<EmployeeMaster> employees)
        {
            if (models == null)
                models = new EmployeeListModel();

            foreach (var employee in employees)
            {
                var employeemodel = await PrepareEmployeeNewModelAsync(null, employee);
                models.Employees.Add(employeemodel);
            }

            return await Task.FromResult(models);
        }
        /// <summary>
        /// AutoMapper's Map(source, destination) overload writes the request's mapped members onto
        /// the given entity and returns that same instance. An existing employee therefore keeps
        /// any fields the mapping does not touch; when employee is null, a new entity is filled
        /// instead.
        /// </summary>
        public async Task<EmployeeMaster> PrepareEmployeeFromUpdateModelAsync(EmployeeMaster employee, EmployeeUpdateRequestModel model)
        {
            if (employee == null)
                employee = new EmployeeMaster();

            employee = await Task.FromResult(_mapper.Map(model, employee));
            return employee;
        }
        /// <summary>
        /// The model argument is replaced by a fresh AutoMapper result, so callers pass null. This
        /// is the light version used for lists: only the picture is added, and only when PictureId
        /// is above zero.
        /// </summary>
        public async Task<EmployeeModel> PrepareEmployeeNewModelAsync(EmployeeModel model, EmployeeMaster employee)
        {
            model = _mapper.Map<EmployeeModel>(employee);
            if (employee.PictureId > 0)
                model.pictureModel = await _pictoryFactory.PreparePictureModelAsync(new PictureModel(), employee.PictureId);


            return await Task.FromResult(model);

        }

        /// <summary>
        /// Same pattern as the employee list: reuse or create the container, then append one mapped
        /// search item per record, in order.
        /// </summary>
        public async Task<EmployeeSearchListModel> PrepareEmployeeSearchListModelAsync(EmployeeSearchListModel models, IList<EmployeeSearch> employees)
        {
            if (models == null)
                models = new EmployeeSearchListModel();

            foreach (var employee in employees)
            {
                var employeemodel = await PrepareEmployeeSearchModelAsync(null, employee);
                models.Employees.Add(employeemodel);
            }

            return await Task.FromResult(models);
        }
        /// <summary>
        /// Pure mapping with no nested lookups; any value passed as model is discarded.
        /// </summary>
        public async Task<EmployeeSearchModel> PrepareEmployeeSearchModelAsync(EmployeeSearchModel model, EmployeeSearch employee)
        {
            model = _mapper.Map<EmployeeSearchModel>(employee);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Builds staff search rows the same way, reusing the container when one is supplied.
        /// </summary>
        public async Task<StaffSearchListModel> PrepareStaffSearchListModelAsync(StaffSearchListModel models, IList<StaffSearch> employees)
        {
            if (models == null)
                models = new StaffSearchListModel();

            foreach (var employee in employees)
            {
                var employeemodel = await PrepareStaffSearchModelAsync(null, employee);
                models.Employees.Add(employeemodel);
            }

            return await Task.FromResult(models);
        }


        public async Task<StaffSearchModel> PrepareStaffSearchModelAsync(StaffSearchModel model, StaffSearch employee)
        {
            model = _mapper.Map<StaffSearchModel>(employee);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Full-detail version of the employee model. Each nested model is fetched only when its
        /// key is set. For example, HomeAddressId 0, PictureId 7 and a non-empty guid yield
        /// pictureModel and proofModel, while addressModel stays as the mapper left it.
        /// </summary>
        public async Task<EmployeeModel> PrepareEmployeeModelAsync(EmployeeModel model, EmployeeMaster employee)
        {
            model = _mapper.Map<EmployeeModel>(employee);

            if (employee.HomeAddressId > 0)
                model.addressModel = await PrepareAddressModelAsync(new AddressNewModel(), employee.HomeAddressId);

            if (employee.PictureId > 0)
                model.pictureModel = await _pictoryFactory.PreparePictureModelAsync(new PictureModel(), employee.PictureId);

            // Guid.Empty means no employee identity to match documents against, so the lookup is
            // skipped.
            if(employee.EmployeeGuid != Guid.Empty)
                model.proofModel = await PreparProofModelAsync(new EmployeeProofOfIdentityDocModel(), employee.EmployeeGuid);


            return await Task.FromResult(model);

        }
        /// <summary>
        /// When no address matches the id, the model is returned with only its defaults, and even
        /// AddressId is left unset. Callers can detect a missing address by AddressId remaining
        /// zero.
        /// </summary>
        public async Task<AddressNewModel> PrepareAddressModelAsync(AddressNewModel model, int AddressId)
        {
            if (model == null)
            {
                model = new AddressNewModel();
            }


            var Address = await _addressService.GetAddressByIdAsync(AddressId);
            if (Address is null)
                return model;

            model.AddressId = AddressId;
            model.Add1 = Address.Add1;
            model.Add2 = Address.Add2;
            model.CRecCode = Address.CRecCode;
            model.CRecType = Address.CRecType;
            model.CountryCode = Address.CountryCode;
            model.CountyCode = Address.CountyCode;
            model.ZipCode = Address.ZipCode;
            model.StateProvinceCode = Address.StateProvinceCode;


            // Names are looked up only when a country code exists plus at least one of state or
            // county. For example, a country with a null state and a set county still triggers the
            // lookup with a null state, while a country-only address gets no countryDetail.
            if (model.CountryCode != null)
            {
                if (model.StateProvinceCode != null || model.CountyCode != null)
                {

                    model.countryDetail = await PrepareCountryModelAsync(null, model.CountryCode, model.StateProvinceCode, model.CountyCode);
                }
            }


            return model;
        }
        /// <summary>
        /// Echoes the requested codes back and takes only the display names from the lookup result.
        /// If the lookup returns null, the model keeps its defaults and the codes are not copied
        /// either.
        /// </summary>
        public async Task<CountryStateCountyModel> PrepareCountryModelAsync(CountryStateCountyModel model, string CountryCode, string StateProvinceCode, string CountyCode)
        {
            if (model == null)
            {
                model = new CountryStateCountyModel();
            }

            var countryState = await _commondataService.GetCountryStateCountyModelAsync(CountryCode, StateProvinceCode, CountyCode);
            if (countryState is null)
                return model;


            model.CountryCode = CountryCode;
            model.CountryName = countryState.CountryName;
            model.StateProvinceCode = StateProvinceCode;
            model.StateProvinceName = countryState.StateProvinceName;
            model.CountyCode = CountyCode;
            model.CountyName = countryState.CountyName;

            return await Task.FromResult(model);

        }
        /// <summary>
        /// Builds one identity-document view for the employee, returning a default model when none
        /// is found.
        /// </summary>
        public async Task<EmployeeProofOfIdentityDocModel> PreparProofModelAsync(EmployeeProofOfIdentityDocModel model, Guid employeeGuid)
        {
            if (model == null)
            {
                model = new EmployeeProofOfIdentityDocModel();
            }


            // Asked without throwing: an employee without a document gets the empty model below.
            var proof = await _scheduleService.GetEmployeeProofOfIdentityDocByGuidAsync(employeeGuid, false, true, false, false, false);
            if (proof is null)
                return model;

            // Fields are copied one by one. EmployeeGuid comes from the argument rather than the
            // stored record, so it always matches the guid that was asked for.
            model.Id = proof.Id;
            model.EmployeeGuid = employeeGuid;
            model.IddocNo = proof.IddocNo;
            model.IddocFileName = proof.IddocFileName;
            model.IddocType = proof.IddocType;
            model.IssueDate = proof.IssueDate;
            model.ExpiryDate = proof.ExpiryDate;
            model.IsDefault = proof.IsDefault;
            model.FileGuid = proof.FileGuid;
            model.FileUploadTimeUtc = proof.FileUploadTimeUtc;

            // The document's scanned picture follows the same rule as the employee picture: it is
            // loaded only for ids above zero.
            model.PictureId = proof.PictureId;
            if (model.PictureId > 0)
                model.pictureModel = await _pictoryFactory.PreparePictureModelAsync(new PictureModel(), model.PictureId);



            return model;
        }
        #endregion
    }
}
