/*
 * Converts HR and service-site domain entities to the API's response models and applies update
 * requests back onto entities, and it answers filtered, paged employee and staff searches. Most
 * entity kinds get three cooperating methods. A list method walks the entities in order and
 * appends what the single-item method returns. The single-item method asks AutoMapper for a new
 * response model, and five of them also attach a picture model. The update method maps a request
 * onto a given or newly created entity. Both searches share a private query builder, then project
 * and page the rows.
 */
using AutoMapper;
using BlueSky.Service.Factories;
using BlueSky.Service.Media;
using BlueSky.Service.Models.Media;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Models.Employees;
using SecuritySystem.Api.Models;
using SecuritySystem.Api.DataProviders;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BlueSky.Service.Localization;
using BlueSky.Core;
using BlueSky.Service.Sites;
using BlueSky.Service.Addresses;
using BlueSky.Service.CommonData;
using SecuritySystem.Api.Services;

namespace SecuritySystem.Api.Factories
{
    /// <summary>
    /// Every field is readonly and set only in the constructor, so no method call changes the
    /// factory's own state; the results depend only on the arguments, the mapper configuration and
    /// the data context.
    /// </summary>
    public class EmployeesFactory : IEmployeesFactory
    {
        #region Fields

        /// <summary>
        /// Used only by SearchEmployees, which starts its query from EmployeeMasters; nothing
        /// reaches the database until the paged projection is enumerated.
        /// </summary>
        private readonly ApiDataContext _context;
        /// <summary>
        /// Every entity-to-model and request-to-entity conversion in this class goes through this
        /// mapper, so which properties are copied, renamed or skipped is decided by its
        /// configuration and not here.
        /// </summary>
        private readonly IMapper _mapper;
        private readonly ILocalizationService _localizationService;
        private readonly ILocalizedEntityService _localedEntityService;
        private readonly ILanguageService _languageService;
        private readonly IWorkContext _workContext;
        /// <summary>
        /// Consulted by the training, education, position change, work experience and license
        /// certificate model methods, and only when the entity's PictureId is greater than zero.
        /// </summary>
        private readonly IPictoryFactory _pictoryFactory;
        private readonly IAddressFactory addressFactory;
        private readonly IPictureService _pictureService;
        private readonly IAddressService _addressService;
        private readonly ISiteService _siteService;
        private readonly ISiteFactory _siteFactory;
        private readonly ICommonDataFactory _commondataFactory;
        private readonly ICommonDataService _commondataService;
        private readonly IScheduleService _scheduleService;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Receives every dependency through injection and stores each one unchanged; note that the
        /// parameter named pictoryService is stored in _pictureService, not in _pictoryFactory.
        /// </summary>
        public EmployeesFactory(ApiDataContext context,
            IMapper mapper,
            ILocalizationService localizationService,
            ILocalizedEntityService localizedEntityService,
            ILanguageService languageService,
            IWorkContext workContext,
            IPictoryFactory pictoryFactory,
            IPictureService pictoryService,
            ISiteService siteService,
            ISiteFactory siteFactory,
            IAddressFactory addressFactory,
            IAddressService addressService,
            ICommonDataFactory commondataFactory,
            ICommonDataService commondataService,
            IScheduleService scheduleService)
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
            // The this qualifier is required because the field has the same name as the parameter;
            // without it the parameter would be assigned to itself and the field would stay null.
            this.addressFactory = addressFactory;
            _addressService = addressService;
            _commondataFactory = commondataFactory;
            _commondataService = commondataService;
            _scheduleService = scheduleService;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Builds an attendance list model by mapping each entity in input order. When models is
        /// null, a fresh list model is created; otherwise the items are appended after any entries
        /// already present, so passing a model holding 2 entries with 3 attendances yields 5. A
        /// null attendances list throws at the foreach, while an empty one returns the list model
        /// untouched.
        /// </summary>
        public async Task<EmployeeAttendanceListModel> PrepareEmployeeAttendanceListModelAsync(EmployeeAttendanceListModel models, IList<EmployeeAttendance> attendances)
        {
            if (models == null)
                models = new EmployeeAttendanceListModel();

            // Each item is awaited before the next starts, so the Attendances collection ends up
            // in the same order as the input list.
            foreach (var item in attendances)
                models.Attendances.Add(await PrepareEmployeeAttendanceModelAsync(model: null, attendance: item));

            // models is already complete at this point; wrapping it in Task.FromResult gives an
            // already-finished task, so the await returns it immediately.
            return await Task.FromResult(models);
        }

        /// <summary>
        /// Applies an attendance update request to the entity the caller passes in, which is
        /// modified in place and returned; passing null yields a new entity populated only from the
        /// request.
        /// </summary>
        public async Task<EmployeeAttendance> PrepareEmployeeAttendanceFromUpdateModelAsync(EmployeeAttendance attendance, EmployeeAttendanceUpdateRequestModel model)
        {
            if (attendance == null)
                attendance = new EmployeeAttendance();

            // Map(source, destination) writes into the supplied destination and returns that same
            // object, so properties the mapping does not touch keep whatever values the existing
            // entity already had.
            attendance = await Task.FromResult(_mapper.Map(model, attendance));

            return attendance;
        }

        /// <summary>
        /// The model argument is never read: it is overwritten with a new instance produced by the
        /// mapper from attendance, which is why the list method can simply pass null for it.
        /// </summary>
        public async Task<EmployeeAttendanceModel> PrepareEmployeeAttendanceModelAsync(EmployeeAttendanceModel model, EmployeeAttendance attendance)
        {
            model = _mapper.Map<EmployeeAttendanceModel>(attendance);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Collects status definitions into the list model's status collection in input order,
        /// creating the list model when null is passed; an empty input leaves the collection as it
        /// was.
        /// </summary>
        public async Task<EmployeeStatusLIstModel> PrepareEmployeeStatusListModelAsync(EmployeeStatusLIstModel models, IList<EmployeeStatusDef> status)
        {
            if (models == null)
                models = new EmployeeStatusLIstModel();

            foreach (var item in status)
                models.status.Add(await PrepareEmployeeStatusModelAsync(model: null, status: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Copies an EmployeeStatusUpdateRequest onto the given status definition, or onto a new
        /// one when status is null, and hands back that same instance.
        /// </summary>
        public async Task<EmployeeStatusDef> PrepareEmployeeStatusUpdateRequestAsync(EmployeeStatusDef status, EmployeeStatusUpdateRequest model)
        {
            if (status == null)
                status = new EmployeeStatusDef();

            status = await Task.FromResult(_mapper.Map(model, status));

            return status;
        }

        /// <summary>
        /// Produces a fresh EmployeeStatusModel from the definition through the mapper; anything
        /// the caller set on the incoming model is discarded.
        /// </summary>
        public async Task<EmployeeStatusModel> PrepareEmployeeStatusModelAsync(EmployeeStatusModel model, EmployeeStatusDef status)
        {
            model = _mapper.Map<EmployeeStatusModel>(status);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Fills the list model's payroll collection one payroll at a time through
        /// PreparePayrollModelAsync, appending after existing entries and creating the list model
        /// if none is given.
        /// </summary>
        public async Task<PayrollListModel> PreparePayrollListModelAsync(PayrollListModel models, IList<Payroll> payroll)
        {
            if (models == null)
                models = new PayrollListModel();

            foreach (var item in payroll)
                models.payroll.Add(await PreparePayrollModelAsync(model: null, payroll: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Merges a PayrollUpdateRequest into an existing payroll entity in place, or into a newly
        /// constructed one when payroll is null; fields absent from the mapping survive from the
        /// existing entity.
        /// </summary>
        public async Task<Payroll> PreparePayrollUpdateRequestAsync(Payroll payroll, PayrollUpdateRequest model)
        {
            if (payroll == null)
                payroll = new Payroll();

            payroll = await Task.FromResult(_mapper.Map(model, payroll));

            return payroll;
        }

        /// <summary>
        /// Returns a new mapper-built PayrollModel; the incoming model is replaced rather than
        /// filled.
        /// </summary>
        public async Task<PayrollModel> PreparePayrollModelAsync(PayrollModel model, Payroll payroll)
        {
            model = _mapper.Map<PayrollModel>(payroll);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Turns each SystemGeneralDef into a model and appends it to systemGeneralDef in input
        /// order; a null list model is replaced by a new empty one first.
        /// </summary>
        public async Task<SystemGeneralDefListModel> PrepareSystemGeneralDefListModelAsync(SystemGeneralDefListModel models, IList<SystemGeneralDef> sysgen)
        {
            if (models == null)
                models = new SystemGeneralDefListModel();

            foreach (var item in sysgen)
                models.systemGeneralDef.Add(await PrepareSystemGeneralDefModelAsync(model: null, sysgen: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Overlays the update request on the supplied SystemGeneralDef, creating one when null,
        /// and returns the same reference that was modified.
        /// </summary>
        public async Task<SystemGeneralDef> PrepareSystemGeneralDefUpdateRequestAsync(SystemGeneralDef sysgen, SystemGeneralDefUpdateRequest model)
        {
            if (sysgen == null)
                sysgen = new SystemGeneralDef();

            sysgen = await Task.FromResult(_mapper.Map(model, sysgen));

            return sysgen;
        }

        /// <summary>
        /// Maps the definition to a new SystemGeneralDefModel; the model parameter only exists for
        /// signature symmetry and is not read.
        /// </summary>
        public async Task<SystemGeneralDefModel> PrepareSystemGeneralDefModelAsync(SystemGeneralDefModel model, SystemGeneralDef sysgen)
        {
            model = _mapper.Map<SystemGeneralDefModel>(sysgen);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Adds one EmployeeSkillModel to the Skill collection for every skill in the list,
        /// preserving order and starting from a new list model when none is supplied.
        /// </summary>
        public async Task<EmployeeSkillListModel> PrepareEmployeeSkillListModelAsync(EmployeeSkillListModel models, IList<EmployeeSkill> skill)
        {
            if (models == null)
                models = new EmployeeSkillListModel();

            foreach (var item in skill)
                models.Skill.Add(await PrepareEmployeeSkillModelAsync(model: null, skill: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Writes the skill update request into the given skill entity, or a fresh one when skill
        /// is null, so callers updating a stored record see their tracked object changed directly.
        /// </summary>
        public async Task<EmployeeSkill> PrepareEmployeeSkillUpdateRequestAsync(EmployeeSkill skill, EmployeeSkillUpdateRequest model)
        {
            if (skill == null)
                skill = new EmployeeSkill();

            skill = await Task.FromResult(_mapper.Map(model, skill));

            return skill;
        }

        /// <summary>
        /// Creates the skill response model purely through the mapper, with no extra lookups.
        /// </summary>
        public async Task<EmployeeSkillModel> PrepareEmployeeSkillModelAsync(EmployeeSkillModel model, EmployeeSkill skill)
        {
            model = _mapper.Map<EmployeeSkillModel>(skill);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Uses the fully qualified EmployeeDepartmentListModel type from the EmployeeDepartment
        /// namespace; it fills the Department collection with one model per DepartmentDef, in input
        /// order.
        /// </summary>
        public async Task<Models.Employees.EmployeeDepartment.EmployeeDepartmentListModel> PrepareEmployeeDepartmentListModelAsync(Models.Employees.EmployeeDepartment.EmployeeDepartmentListModel models, IList<DepartmentDef> department)
        {
            if (models == null)
                models = new Models.Employees.EmployeeDepartment.EmployeeDepartmentListModel();

            foreach (var item in department)
                models.Department.Add(await PrepareEmployeeDepartmentModelAsync(model: null, department: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Maps a department update request onto the passed DepartmentDef, or a new one when null,
        /// and returns that instance.
        /// </summary>
        public async Task<DepartmentDef> PrepareEmployeeDepartmentUpdateRequestModelAsync(DepartmentDef department, EmployeeDepartmentUpdateRequestModel model)
        {
            if (department == null)
                department = new DepartmentDef();

            department = await Task.FromResult(_mapper.Map(model, department));

            return department;
        }

        /// <summary>
        /// Builds an EmployeeDepartmentModel from the DepartmentDef entity; the caller's model
        /// value is overwritten.
        /// </summary>
        public async Task<EmployeeDepartmentModel> PrepareEmployeeDepartmentModelAsync(EmployeeDepartmentModel model, DepartmentDef department)
        {
            model = _mapper.Map<EmployeeDepartmentModel>(department);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Converts each DepartmentPositionDef into an EmployeePositionModel and appends it to
        /// Position, creating the list model on null input.
        /// </summary>
        public async Task<EmployeePositionListModel> PrepareEmployeePositionListModelAsync(EmployeePositionListModel models, IList<DepartmentPositionDef> position)
        {
            if (models == null)
                models = new EmployeePositionListModel();

            foreach (var item in position)
                models.Position.Add(await PrepareEmployeePositionModelAsync(model: null, position: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Applies the position update request to the given DepartmentPositionDef in place, or to a
        /// newly created one, and returns it.
        /// </summary>
        public async Task<DepartmentPositionDef> PrepareEmployeePositionUpdateRequestModelAsync(DepartmentPositionDef position, EmployeePositionUpdateRequestModel model)
        {
            if (position == null)
                position = new DepartmentPositionDef();

            position = await Task.FromResult(_mapper.Map(model, position));

            return position;
        }

        /// <summary>
        /// Returns a mapper-created position model; the incoming model plays no part in the result.
        /// </summary>
        public async Task<EmployeePositionModel> PrepareEmployeePositionModelAsync(EmployeePositionModel model, DepartmentPositionDef position)
        {
            model = _mapper.Map<EmployeePositionModel>(position);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Gathers overtime compensation definitions into the otcompensation collection one by one,
        /// keeping input order; three definitions in give three entries added.
        /// </summary>
        public async Task<OverTimeCompensationDefListModel> PrepareOTCompensationListModelAsync(OverTimeCompensationDefListModel models, IList<OverTimeCompensationDef> otcompensation)
        {
            if (models == null)
                models = new OverTimeCompensationDefListModel();

            foreach (var item in otcompensation)
                models.otcompensation.Add(await PrepareOTCompensationModelAsync(model: null, otcompensation: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Merges the overtime compensation update request into the supplied definition, or a new
        /// one when null, leaving unmapped fields of an existing definition as they were.
        /// </summary>
        public async Task<OverTimeCompensationDef> PrepareOTCompensationUpdateRequestModelAsync(OverTimeCompensationDef otcompensation, OverTimeCompensationDefUpdateRequest model)
        {
            if (otcompensation == null)
                otcompensation = new OverTimeCompensationDef();

            otcompensation = await Task.FromResult(_mapper.Map(model, otcompensation));

            return otcompensation;
        }

        /// <summary>
        /// Maps one overtime compensation definition to its model; no field is adjusted after
        /// mapping.
        /// </summary>
        public async Task<OverTimeCompensationDefModel> PrepareOTCompensationModelAsync(OverTimeCompensationDefModel model, OverTimeCompensationDef otcompensation)
        {
            model = _mapper.Map<OverTimeCompensationDefModel>(otcompensation);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Appends one model per insurance provider to insuranceProviders, creating the list model
        /// when null is passed; an empty provider list returns it with nothing added.
        /// </summary>
        public async Task<InsuranceProviderMasterListModel> PrepareInsuranceProviderMasterListModelAsync(InsuranceProviderMasterListModel models, IList<InsuranceProviderMaster> insuranceprovider)
        {
            if (models == null)
                models = new InsuranceProviderMasterListModel();

            foreach (var item in insuranceprovider)
                models.insuranceProviders.Add(await PrepareInsuranceProviderMasterModelAsync(model: null, insuranceprovider: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Overlays the provider update request onto the given InsuranceProviderMaster, or a new
        /// one, and returns the modified entity.
        /// </summary>
        public async Task<InsuranceProviderMaster> PrepareInsuranceProviderMasterUpdateRequestModelAsync(InsuranceProviderMaster insuranceprovider, InsuranceProviderMasterUpdateRequest model)
        {
            if (insuranceprovider == null)
                insuranceprovider = new InsuranceProviderMaster();

            insuranceprovider = await Task.FromResult(_mapper.Map(model, insuranceprovider));

            return insuranceprovider;
        }

        /// <summary>
        /// Creates an InsuranceProviderMasterModel from the entity through the mapper alone.
        /// </summary>
        public async Task<InsuranceProviderMasterModel> PrepareInsuranceProviderMasterModelAsync(InsuranceProviderMasterModel model, InsuranceProviderMaster insuranceprovider)
        {
            model = _mapper.Map<InsuranceProviderMasterModel>(insuranceprovider);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Builds the insuranceSchmemes collection from the scheme list, calling the single-item
        /// method per scheme and awaiting each before the next.
        /// </summary>
        public async Task<InsuranceSchmemeMasterListModel> PrepareInsuranceSchemeListModelAsync(InsuranceSchmemeMasterListModel models, IList<InsuranceSchmemeMaster> insurancescheme)
        {
            if (models == null)
                models = new InsuranceSchmemeMasterListModel();

            foreach (var item in insurancescheme)
                models.insuranceSchmemes.Add(await PrepareInsuranceSchemeModelAsync(model: null, insuranceshceme: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Copies the scheme update request onto the InsuranceSchmemeMaster given, or onto a new
        /// instance when null, and returns that instance.
        /// </summary>
        public async Task<InsuranceSchmemeMaster> PrepareInsuranceSchemeUpdateRequestModelAsync(InsuranceSchmemeMaster insuranceshceme, InsuranceSchmemeMasterUpdateRequest model)
        {
            if (insuranceshceme == null)
                insuranceshceme = new InsuranceSchmemeMaster();

            insuranceshceme = await Task.FromResult(_mapper.Map(model, insuranceshceme));

            return insuranceshceme;
        }

        /// <summary>
        /// Maps one scheme entity to a new InsuranceSchmemeMasterModel, ignoring the passed model.
        /// </summary>
        public async Task<InsuranceSchmemeMasterModel> PrepareInsuranceSchemeModelAsync(InsuranceSchmemeMasterModel model, InsuranceSchmemeMaster insuranceshceme)
        {
            model = _mapper.Map<InsuranceSchmemeMasterModel>(insuranceshceme);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Adds an EmployeeImModel to employeeIm for each EmployeeIm entity, in order, creating the
        /// list model if it is null.
        /// </summary>
        public async Task<EmployeeImListModel> PrepareEmployeeIMListModelAsync(EmployeeImListModel models, IList<EmployeeIm> empim)
        {
            if (models == null)
                models = new EmployeeImListModel();

            foreach (var item in empim)
                models.employeeIm.Add(await PrepareEmployeeIMModelAsync(model: null, empim: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Applies an EmployeeImUpdateRequest to the given entity in place, or to a fresh
        /// EmployeeIm when none is passed.
        /// </summary>
        public async Task<EmployeeIm> PrepareEmployeeIMUpdateRequestModelAsync(EmployeeIm empim, EmployeeImUpdateRequest model)
        {
            if (empim == null)
                empim = new EmployeeIm();

            empim = await Task.FromResult(_mapper.Map(model, empim));

            return empim;
        }

        /// <summary>
        /// Returns the mapper's EmployeeImModel for the entity, with no further enrichment.
        /// </summary>
        public async Task<EmployeeImModel> PrepareEmployeeIMModelAsync(EmployeeImModel model, EmployeeIm empim)
        {
            model = _mapper.Map<EmployeeImModel>(empim);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Fills TrainingList with one model per training record; because each item goes through
        /// the picture-aware single-item method, a list of N records can trigger up to N picture
        /// lookups, made one after another.
        /// </summary>
        public async Task<EmployeeTrainingListModel> PrepareEmployeeTrainingListModelAsync(EmployeeTrainingListModel models, IList<EmployeeTranning> training)
        {
            if (models == null)
                models = new EmployeeTrainingListModel();

            foreach (var item in training)
                models.TrainingList.Add(await PrepareEmployeeTrainingModelAsync(model: null, training: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Maps a training update request onto the existing EmployeeTranning, or a new one when
        /// null, and returns it; picture data is not touched here beyond what the mapping copies.
        /// </summary>
        public async Task<EmployeeTranning> PrepareEmployeeTrainingUpdateRequestAsync(EmployeeTranning training, EmployeeTrainingUpdateRequest model)
        {
            if (training == null)
                training = new EmployeeTranning();

            training = await Task.FromResult(_mapper.Map(model, training));

            return training;
        }

        /// <summary>
        /// Maps the training record and then attaches a picture model when one is referenced.
        /// training must not be null, since its PictureId is read after mapping.
        /// </summary>
        public async Task<EmployeeTrainingModel> PrepareEmployeeTrainingModelAsync(EmployeeTrainingModel model, EmployeeTranning training)
        {
            model = _mapper.Map<EmployeeTrainingModel>(training);
            // Only a positive PictureId triggers a lookup: with PictureId 0 the pictureModel keeps
            // whatever the mapper produced, while with PictureId 12 the picture factory is asked
            // for picture 12 and its result replaces pictureModel.
            if (training.PictureId > 0)
                model.pictureModel = await _pictoryFactory.PreparePictureModelAsync(model: new PictureModel(), picturedId: training.PictureId);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Collects accommodation definitions into the accomodationdef collection, creating the
        /// list model when null and preserving input order.
        /// </summary>
        public async Task<EmployeeAccommodationDefListModel> PrepareEmployeeAccommodationDefListModelAsync(EmployeeAccommodationDefListModel models, IList<EmployeeAccommodationDef> accodef)
        {
            if (models == null)
                models = new EmployeeAccommodationDefListModel();

            foreach (var item in accodef)
                models.accomodationdef.Add(await PrepareEmployeeAccommodationDefModelAsync(model: null, accodef: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Merges the accommodation definition update request into the supplied entity, or into a
        /// new one when null, and returns it.
        /// </summary>
        public async Task<EmployeeAccommodationDef> PrepareEmployeeAccommodationDefUpdateRequestAsync(EmployeeAccommodationDef accodef, EmployeeAccommodationDefUpdateRequest model)
        {
            if (accodef == null)
                accodef = new EmployeeAccommodationDef();

            accodef = await Task.FromResult(_mapper.Map(model, accodef));

            return accodef;
        }

        /// <summary>
        /// Builds the accommodation definition model solely through the mapper; the model parameter
        /// is overwritten.
        /// </summary>
        public async Task<EmployeeAccommodationDefModel> PrepareEmployeeAccommodationDefModelAsync(EmployeeAccommodationDefModel model, EmployeeAccommodationDef accodef)
        {
            model = _mapper.Map<EmployeeAccommodationDefModel>(accodef);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Appends one EmployeeAccommodationModel per accommodation record to the accomodation
        /// collection, starting from a new list model if needed.
        /// </summary>
        public async Task<EmployeeAccommodationListModel> PrepareEmployeeAccommodationListModelAsync(EmployeeAccommodationListModel models, IList<EmployeeAccommodation> accomodation)
        {
            if (models == null)
                models = new EmployeeAccommodationListModel();

            foreach (var item in accomodation)
                models.accomodation.Add(await PrepareEmployeeAccommodationModelAsync(model: null, accomodation: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Writes the accommodation update request onto the given EmployeeAccommodation in place,
        /// or onto a freshly created one.
        /// </summary>
        public async Task<EmployeeAccommodation> PrepareEmployeeAccommodationUpdateRequestAsync(EmployeeAccommodation accomodation, EmployeeAccommodationUpdateRequest model)
        {
            if (accomodation == null)
                accomodation = new EmployeeAccommodation();

            accomodation = await Task.FromResult(_mapper.Map(model, accomodation));

            return accomodation;
        }

        /// <summary>
        /// Maps a single accommodation record to its model with no extra lookups.
        /// </summary>
        public async Task<EmployeeAccommodationModel> PrepareEmployeeAccommodationModelAsync(EmployeeAccommodationModel model, EmployeeAccommodation accomodation)
        {
            model = _mapper.Map<EmployeeAccommodationModel>(accomodation);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Builds familyContact from the contact list in order; a null list model is replaced by a
        /// new one, and an empty contact list adds nothing.
        /// </summary>
        public async Task<EmployeeFamilyContactListModel> PrepareEmployeeFamilyContactListModelAsync(EmployeeFamilyContactListModel models, IList<EmployeeFamilyContact> familycontact)
        {
            if (models == null)
                models = new EmployeeFamilyContactListModel();

            foreach (var item in familycontact)
                models.familyContact.Add(await PrepareEmployeeFamilyContactModelAsync(model: null, familyContact: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Overlays the family contact update request onto the supplied contact entity, creating
        /// one when null, and returns that same entity.
        /// </summary>
        public async Task<EmployeeFamilyContact> PrepareEmployeeFamilyContactUpdateRequestAsync(EmployeeFamilyContact familyContact, EmployeeFamilyContactUpdateRequest model)
        {
            if (familyContact == null)
                familyContact = new EmployeeFamilyContact();

            familyContact = await Task.FromResult(_mapper.Map(model, familyContact));

            return familyContact;
        }

        /// <summary>
        /// Produces a new EmployeeFamilyContactModel from the contact through the mapper; the
        /// caller's model argument is discarded.
        /// </summary>
        public async Task<EmployeeFamilyContactModel> PrepareEmployeeFamilyContactModelAsync(EmployeeFamilyContactModel model, EmployeeFamilyContact familyContact)
        {
            model = _mapper.Map<EmployeeFamilyContactModel>(familyContact);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Fills the Performance collection with one review model per performance review, each
        /// awaited in turn so the output order matches the input.
        /// </summary>
        public async Task<EmployeePerformanceReviewListModel> PrepareEmployeePerformanceReviewListModellAsync(EmployeePerformanceReviewListModel models, IList<EmployeePerformanceReview> performanceReview)
        {
            if (models == null)
                models = new EmployeePerformanceReviewListModel();

            foreach (var item in performanceReview)
                models.Performance.Add(await PrepareEmployeePerformanceReviewModelAsync(model: null, performanceReview: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Applies the performance update request to the given review in place, or to a new
        /// EmployeePerformanceReview, and returns it.
        /// </summary>
        public async Task<EmployeePerformanceReview> PrepareEmployeePerformanceUpdateRequestAsync(EmployeePerformanceReview performanceReview, EmployeePerformanceUpdateRequest model)
        {
            if (performanceReview == null)
                performanceReview = new EmployeePerformanceReview();

            performanceReview = await Task.FromResult(_mapper.Map(model, performanceReview));

            return performanceReview;
        }

        /// <summary>
        /// Returns the mapper-built review model; nothing is added after mapping.
        /// </summary>
        public async Task<EmployeePerformanceReviewModel> PrepareEmployeePerformanceReviewModelAsync(EmployeePerformanceReviewModel model, EmployeePerformanceReview performanceReview)
        {
            model = _mapper.Map<EmployeePerformanceReviewModel>(performanceReview);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Adds an education model to Educations for each history record; every record with a
        /// positive PictureId causes a picture factory call during the loop.
        /// </summary>
        public async Task<EmployeeEducationListModel> PrepareEmployeeEducationListModelAsync(EmployeeEducationListModel models, IList<EmployeeEducationHistory> educations)
        {
            if (models == null)
                models = new EmployeeEducationListModel();

            foreach (var item in educations)
                models.Educations.Add(await PrepareEmployeeEducationModelAsync(model: null, education: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Maps an education update request onto the existing history record, or onto a new one
        /// when education is null, changing the caller's entity directly.
        /// </summary>
        public async Task<EmployeeEducationHistory> PrepareEmployeeEducationFromUpdateModelAsync(EmployeeEducationHistory education, EmployeeEducationUpdateRequestModel model)
        {
            if (education == null)
                education = new EmployeeEducationHistory();

            education = await Task.FromResult(_mapper.Map(model, education));

            return education;
        }

        /// <summary>
        /// Maps the education history and, when PictureId is above zero, replaces pictureModel with
        /// one built by the picture factory; a zero or negative id leaves the mapped value alone.
        /// </summary>
        public async Task<EmployeeEducationModel> PrepareEmployeeEducationModelAsync(EmployeeEducationModel model, EmployeeEducationHistory education)
        {
            model = _mapper.Map<EmployeeEducationModel>(education);

            if (education.PictureId > 0)
                model.pictureModel = await _pictoryFactory.PreparePictureModelAsync(model: new PictureModel(), picturedId: education.PictureId);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Collects insurance records into insuranceModels one at a time, creating the list model
        /// on null and keeping input order.
        /// </summary>
        public async Task<EmployeeInsuranceListModel> PrepareEmployeeInsuranceListModelAsync(EmployeeInsuranceListModel models, IList<EmployeeInsurance> employeeInsurances)
        {
            if (models == null)
                models = new EmployeeInsuranceListModel();

            foreach (var item in employeeInsurances)
                models.insuranceModels.Add(await PrepareEmployeeInsuranceModelAsync(model: null, employeeInsurances: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Merges the insurance update request into the supplied EmployeeInsurance, or a new one
        /// when null, and returns that instance.
        /// </summary>
        public async Task<EmployeeInsurance> PrepareEmployeeInsuranceFromUpdateModelAsync(EmployeeInsurance employeeInsurances, EmployeeInsuranceUpdateRequest model)
        {
            if (employeeInsurances == null)
                employeeInsurances = new EmployeeInsurance();

            employeeInsurances = await Task.FromResult(_mapper.Map(model, employeeInsurances));

            return employeeInsurances;
        }

        /// <summary>
        /// Builds an EmployeeInsuranceModel from the record via the mapper only.
        /// </summary>
        public async Task<EmployeeInsuranceModel> PrepareEmployeeInsuranceModelAsync(EmployeeInsuranceModel model, EmployeeInsurance employeeInsurances)
        {
            model = _mapper.Map<EmployeeInsuranceModel>(employeeInsurances);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Appends a salary change model to salaryChange for each change record, creating the list
        /// model if none is passed; two records in add two entries.
        /// </summary>
        public async Task<EmployeeSalaryChangeListModel> PrepareEmployeeSalaryChangeListModelAsync(EmployeeSalaryChangeListModel models, IList<EmployeeSalaryChange> salaryChange)
        {
            if (models == null)
                models = new EmployeeSalaryChangeListModel();

            foreach (var item in salaryChange)
                models.salaryChange.Add(await PrepareEmployeeSalaryChangeModelAsync(model: null, salaryChange: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Copies the salary change update request onto the given record in place, or onto a new
        /// EmployeeSalaryChange when null.
        /// </summary>
        public async Task<EmployeeSalaryChange> PrepareEmployeeSalaryChangeFromUpdateModelAsync(EmployeeSalaryChange salaryChange, EmployeeSalaryChangeUpdateRequest model)
        {
            if (salaryChange == null)
                salaryChange = new EmployeeSalaryChange();

            salaryChange = await Task.FromResult(_mapper.Map(model, salaryChange));

            return salaryChange;
        }

        /// <summary>
        /// Maps a salary change record to its model; the incoming model is replaced.
        /// </summary>
        public async Task<EmployeeSalaryChangeModel> PrepareEmployeeSalaryChangeModelAsync(EmployeeSalaryChangeModel model, EmployeeSalaryChange salaryChange)
        {
            model = _mapper.Map<EmployeeSalaryChangeModel>(salaryChange);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Fills positionChange with one model per change record; each goes through the
        /// picture-aware single-item method, so records with a positive PictureId add a picture
        /// lookup each.
        /// </summary>
        public async Task<EmployeePositionChangeListModel> PrepareEmployeePositionChangeListModelAsync(EmployeePositionChangeListModel models, IList<EmployeePositionChange> positionChanges)
        {
            if (models == null)
                models = new EmployeePositionChangeListModel();

            foreach (var item in positionChanges)
                models.positionChange.Add(await PrepareEmployeePositionChangeModelAsync(model: null, positionChange: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Applies the position change update request to the given record, or a new one when null,
        /// and returns the same reference.
        /// </summary>
        public async Task<EmployeePositionChange> PrepareEmployeePositionChangeFromUpdateModelAsync(EmployeePositionChange positionChange, EmployeePositionChangeUpdateRequest model)
        {
            if (positionChange == null)
                positionChange = new EmployeePositionChange();

            positionChange = await Task.FromResult(_mapper.Map(model, positionChange));

            return positionChange;
        }

        /// <summary>
        /// Maps the position change and attaches a picture model only for a PictureId greater than
        /// zero; positionChange must not be null because its PictureId is read after mapping.
        /// </summary>
        public async Task<EmployeePositionChangeModel> PrepareEmployeePositionChangeModelAsync(EmployeePositionChangeModel model, EmployeePositionChange positionChange)
        {
            model = _mapper.Map<EmployeePositionChangeModel>(positionChange);
            if (positionChange.PictureId > 0)
                model.pictureModel = await _pictoryFactory.PreparePictureModelAsync(model: new PictureModel(), picturedId: positionChange.PictureId);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Builds the positionChangeApproval collection from the approvals in input order, starting
        /// from a new list model when null is passed.
        /// </summary>
        public async Task<EmployeePositionChangeApprovalListModel> PrepareEmployeePositionChangeApprovalListModelAsync(EmployeePositionChangeApprovalListModel models, IList<EmployeePositionChangeApproval> positionChangeApproval)
        {
            if (models == null)
                models = new EmployeePositionChangeApprovalListModel();

            foreach (var item in positionChangeApproval)
                models.positionChangeApproval.Add(await PrepareEmployeePositionChangeApprovalModelAsync(model: null, positionChangeApproval: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Overlays the approval update request onto the supplied approval entity, or onto a
        /// freshly created one, and returns it.
        /// </summary>
        public async Task<EmployeePositionChangeApproval> PrepareEmployeePositionChangeApprovalFromUpdateModelAsync(EmployeePositionChangeApproval positionChangeApproval, EmployeePositionChangeApprovalUpdateRequest model)
        {
            if (positionChangeApproval == null)
                positionChangeApproval = new EmployeePositionChangeApproval();

            positionChangeApproval = await Task.FromResult(_mapper.Map(model, positionChangeApproval));

            return positionChangeApproval;
        }

        /// <summary>
        /// Returns a mapper-created approval model with no further processing.
        /// </summary>
        public async Task<EmployeePositionChangeApprovalModel> PrepareEmployeePositionChangeApprovalModelAsync(EmployeePositionChangeApprovalModel model, EmployeePositionChangeApproval positionChangeApproval)
        {
            model = _mapper.Map<EmployeePositionChangeApprovalModel>(positionChangeApproval);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Appends one ServiceSiteMasterModel per site master to siteMaster, creating the list
        /// model when null; an empty input adds nothing.
        /// </summary>
        public async Task<ServiceSiteMasterListModel> PrepareServiceSiteMasterListModelAsync(ServiceSiteMasterListModel models, IList<ServiceSiteMaster> sitemaster)
        {
            if (models == null)
                models = new ServiceSiteMasterListModel();

            foreach (var item in sitemaster)
                models.siteMaster.Add(await PrepareServiceSiteMasterModelAsync(model: null, sitemaster: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Merges the site master update request into the existing ServiceSiteMaster, or a new one
        /// when null, leaving unmapped fields unchanged.
        /// </summary>
        public async Task<ServiceSiteMaster> PrepareServiceSiteMasterUpdateRequestAsync(ServiceSiteMaster sitemaster, ServiceSiteMasterUpdateRequest model)
        {
            if (sitemaster == null)
                sitemaster = new ServiceSiteMaster();

            sitemaster = await Task.FromResult(_mapper.Map(model, sitemaster));

            return sitemaster;
        }

        /// <summary>
        /// Maps a site master to its model through the mapper alone.
        /// </summary>
        public async Task<ServiceSiteMasterModel> PrepareServiceSiteMasterModelAsync(ServiceSiteMasterModel model, ServiceSiteMaster sitemaster)
        {
            model = _mapper.Map<ServiceSiteMasterModel>(sitemaster);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Fills siteAreas with one model per ServiceSiteArea, in the order the areas were given.
        /// </summary>
        public async Task<ServiceSiteAreasListModel> PrepareServiceSiteAreasListModelAsync(ServiceSiteAreasListModel models, IList<ServiceSiteArea> sitearea)
        {
            if (models == null)
                models = new ServiceSiteAreasListModel();

            foreach (var item in sitearea)
                models.siteAreas.Add(await PrepareServiceSiteAreasModelAsync(model: null, sitearea: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Writes the site area update request into the supplied area in place, or into a new
        /// ServiceSiteArea when none is passed.
        /// </summary>
        public async Task<ServiceSiteArea> PrepareServiceSiteAreasUpdateRequestAsync(ServiceSiteArea sitearea, ServiceSiteAreasUpdateRequest model)
        {
            if (sitearea == null)
                sitearea = new ServiceSiteArea();

            sitearea = await Task.FromResult(_mapper.Map(model, sitearea));

            return sitearea;
        }

        /// <summary>
        /// Builds a ServiceSiteAreasModel from the area; the model parameter is overwritten rather
        /// than read.
        /// </summary>
        public async Task<ServiceSiteAreasModel> PrepareServiceSiteAreasModelAsync(ServiceSiteAreasModel model, ServiceSiteArea sitearea)
        {
            model = _mapper.Map<ServiceSiteAreasModel>(sitearea);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Collects post points into sitePostPoint one at a time, creating the list model on null
        /// input.
        /// </summary>
        public async Task<ServiceSitePostPointListModel> PrepareServiceSitePostPointListModelAsync(ServiceSitePostPointListModel models, IList<ServiceSitePostPoint> sitepostpoint)
        {
            if (models == null)
                models = new ServiceSitePostPointListModel();

            foreach (var item in sitepostpoint)
                models.sitePostPoint.Add(await PrepareServiceSitePostPointModelAsync(model: null, sitepostpoint: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Applies the post point update request to the given ServiceSitePostPoint, or to a new
        /// one, and returns that instance.
        /// </summary>
        public async Task<ServiceSitePostPoint> PrepareServiceSitePostPointUpdateRequestAsync(ServiceSitePostPoint sitepostpoint, ServiceSitePostPointUpdateRequest model)
        {
            if (sitepostpoint == null)
                sitepostpoint = new ServiceSitePostPoint();

            sitepostpoint = await Task.FromResult(_mapper.Map(model, sitepostpoint));

            return sitepostpoint;
        }

        /// <summary>
        /// Returns the mapper's model for one post point; nothing is added afterwards.
        /// </summary>
        public async Task<ServiceSitePostPointModel> PrepareServiceSitePostPointModelAsync(ServiceSitePostPointModel model, ServiceSitePostPoint sitepostpoint)
        {
            model = _mapper.Map<ServiceSitePostPointModel>(sitepostpoint);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Appends a mapping model to siteMapping for each employee-to-site mapping record,
        /// preserving input order.
        /// </summary>
        public async Task<EmployeeServiceSiteMappingListModel> PrepareEmployeeServiceSiteMappingListModelAsync(EmployeeServiceSiteMappingListModel models, IList<EmployeeServiceSiteMapping> sitemapping)
        {
            if (models == null)
                models = new EmployeeServiceSiteMappingListModel();

            foreach (var item in sitemapping)
                models.siteMapping.Add(await PrepareEmployeeServiceSiteMappingModelAsync(model: null, sitemapping: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Overlays the site mapping update request onto the supplied record, or onto a new
        /// EmployeeServiceSiteMapping when null.
        /// </summary>
        public async Task<EmployeeServiceSiteMapping> PrepareEmployeeServiceSiteMappingUpdateRequestAsync(EmployeeServiceSiteMapping sitemapping, EmployeeServiceSiteMappingUpdateRequest model)
        {
            if (sitemapping == null)
                sitemapping = new EmployeeServiceSiteMapping();

            sitemapping = await Task.FromResult(_mapper.Map(model, sitemapping));

            return sitemapping;
        }

        /// <summary>
        /// Maps a single site mapping record to its model with no extra lookups.
        /// </summary>
        public async Task<EmployeeServiceSiteMappingModel> PrepareEmployeeServiceSiteMappingModelAsync(EmployeeServiceSiteMappingModel model, EmployeeServiceSiteMapping sitemapping)
        {
            model = _mapper.Map<EmployeeServiceSiteMappingModel>(sitemapping);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Builds allowanceDeductionItemdef from the item definitions, calling the single-item
        /// method for each and creating the list model if null.
        /// </summary>
        public async Task<EmployeeAllowanceDeductionItemDefListModel> PrepareEmployeeAllowancesDeductionItemDefListModelAsync(EmployeeAllowanceDeductionItemDefListModel models, IList<EmployeeAllowancesDeductionItemDef> itemDefs)
        {
            if (models == null)
                models = new EmployeeAllowanceDeductionItemDefListModel();

            foreach (var item in itemDefs)
                models.allowanceDeductionItemdef.Add(await PrepareEmployeeAllowancesDeductionItemDefModelAsync(model: null, itemDef: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Copies the item definition update request onto the given
        /// EmployeeAllowancesDeductionItemDef in place, or onto a new one, and returns it.
        /// </summary>
        public async Task<EmployeeAllowancesDeductionItemDef> PrepareEmployeeAllowancesDeductionItemDefUpdateRequestAsync(EmployeeAllowancesDeductionItemDef itemDef, EmployeeAllowanceDeductionItemDefUpdateRequest model)
        {
            if (itemDef == null)
                itemDef = new EmployeeAllowancesDeductionItemDef();

            itemDef = await Task.FromResult(_mapper.Map(model, itemDef));

            return itemDef;
        }

        /// <summary>
        /// Produces the item definition model through the mapper; the caller's model is discarded.
        /// </summary>
        public async Task<EmployeeAllowanceDeductionItemDefModel> PrepareEmployeeAllowancesDeductionItemDefModelAsync(EmployeeAllowanceDeductionItemDefModel model, EmployeeAllowancesDeductionItemDef itemDef)
        {
            model = _mapper.Map<EmployeeAllowanceDeductionItemDefModel>(itemDef);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Appends one default allowance and deduction model per definition to allowanceDeduction,
        /// in order, starting from a new list model on null input.
        /// </summary>
        public async Task<EmployeeDefaultAllowanceDeductionLIstModel> PrepareEEmployeeDefaultAllowanceDeductionLIstModelAsync(EmployeeDefaultAllowanceDeductionLIstModel models, IList<EmployeeDefaultAllowanceDeductionDef> defaultAllowanceDeductions)
        {
            if (models == null)
                models = new EmployeeDefaultAllowanceDeductionLIstModel();

            foreach (var item in defaultAllowanceDeductions)
                models.allowanceDeduction.Add(await PrepareEmployeeDefaultAllowanceDeductionModelAsync(model: null, defaultAllowanceDeduction: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Merges the default allowance and deduction update request into the supplied definition,
        /// or a fresh one when null, keeping unmapped fields of an existing definition.
        /// </summary>
        public async Task<EmployeeDefaultAllowanceDeductionDef> PrepareEmployeeDefaultAllowanceDeductionDefUpdateRequestAsync(EmployeeDefaultAllowanceDeductionDef defaultAllowanceDeduction, EmployeeDefaultAllowanceDeductionUpdateRequest model)
        {
            if (defaultAllowanceDeduction == null)
                defaultAllowanceDeduction = new EmployeeDefaultAllowanceDeductionDef();

            defaultAllowanceDeduction = await Task.FromResult(_mapper.Map(model, defaultAllowanceDeduction));

            return defaultAllowanceDeduction;
        }

        /// <summary>
        /// Maps one default allowance and deduction definition to its model, with nothing adjusted
        /// after mapping.
        /// </summary>
        public async Task<EmployeeDefaultAllowanceDeductionModel> PrepareEmployeeDefaultAllowanceDeductionModelAsync(EmployeeDefaultAllowanceDeductionModel model, EmployeeDefaultAllowanceDeductionDef defaultAllowanceDeduction)
        {
            model = _mapper.Map<EmployeeDefaultAllowanceDeductionModel>(defaultAllowanceDeduction);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Fills rewardPenalty with one model per reward or penalty record, each awaited before the
        /// next so order is kept.
        /// </summary>
        public async Task<EmployeeRewardPenaltyListModel> PrepareEmployeeRewardPenaltyLIstModelAsync(EmployeeRewardPenaltyListModel models, IList<EmployeeRewardPenalty> rewardPenalties)
        {
            if (models == null)
                models = new EmployeeRewardPenaltyListModel();

            foreach (var item in rewardPenalties)
                models.rewardPenalty.Add(await PrepareEmployeeRewardPenaltyModelAsync(model: null, rewardPenalty: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Applies the reward and penalty update request to the given record in place, or to a new
        /// EmployeeRewardPenalty, and returns that record.
        /// </summary>
        public async Task<EmployeeRewardPenalty> PrepareEmployeeRewardPenaltyUpdateRequestAsync(EmployeeRewardPenalty rewardPenalty, EmployeeRewardPenaltyUpdateRequest model)
        {
            if (rewardPenalty == null)
                rewardPenalty = new EmployeeRewardPenalty();

            rewardPenalty = await Task.FromResult(_mapper.Map(model, rewardPenalty));

            return rewardPenalty;
        }

        /// <summary>
        /// Builds the reward and penalty model through the mapper only.
        /// </summary>
        public async Task<EmployeeRewardPenaltyModel> PrepareEmployeeRewardPenaltyModelAsync(EmployeeRewardPenaltyModel model, EmployeeRewardPenalty rewardPenalty)
        {
            model = _mapper.Map<EmployeeRewardPenaltyModel>(rewardPenalty);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Collects wages master records into wagesMaster, creating the list model when null; an
        /// empty list returns it with nothing added.
        /// </summary>
        public async Task<EmployeeWagesMasterListModel> PrepareEmployeeWagesMasterLIstModelAsync(EmployeeWagesMasterListModel models, IList<EmployeeWagesMaster> wagesMasters)
        {
            if (models == null)
                models = new EmployeeWagesMasterListModel();

            foreach (var item in wagesMasters)
                models.wagesMaster.Add(await PrepareEmployeeWagesMasterModelAsync(model: null, wagesMaster: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Overlays the wages master update request on the supplied record, or on a new one when
        /// null, and returns it.
        /// </summary>
        public async Task<EmployeeWagesMaster> PrepareEmployeeWagesMasterUpdateRequestAsync(EmployeeWagesMaster wagesMaster, EmployeeWagesMasterUpdateRequest model)
        {
            if (wagesMaster == null)
                wagesMaster = new EmployeeWagesMaster();

            wagesMaster = await Task.FromResult(_mapper.Map(model, wagesMaster));

            return wagesMaster;
        }

        /// <summary>
        /// Maps a wages master record to its model; the model parameter is replaced.
        /// </summary>
        public async Task<EmployeeWagesMasterModel> PrepareEmployeeWagesMasterModelAsync(EmployeeWagesMasterModel model, EmployeeWagesMaster wagesMaster)
        {
            model = _mapper.Map<EmployeeWagesMasterModel>(wagesMaster);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Appends one allowance detail model per record to wagesAllowance; each passes through the
        /// single-item method, so each entry also carries the explicitly copied RecId.
        /// </summary>
        public async Task<EmployeeWagesAllowanceDetailListModel> PrepareEmployeeWagesAllowanceDetailListModelAsync(EmployeeWagesAllowanceDetailListModel models, IList<EmployeeWagesAllowanceDetail> wagesAllowances)
        {
            if (models == null)
                models = new EmployeeWagesAllowanceDetailListModel();

            foreach (var item in wagesAllowances)
                models.wagesAllowance.Add(await PrepareEmployeeWagesAllowanceDetailModelAsync(model: null, wagesAllowance: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Writes the allowance detail update request into the given record in place, or into a new
        /// EmployeeWagesAllowanceDetail when none is supplied.
        /// </summary>
        public async Task<EmployeeWagesAllowanceDetail> PrepareEmployeeWagesAllowanceDetailUpdateRequestAsync(EmployeeWagesAllowanceDetail wagesAllowance, EmployeeWagesAllowanceDetailUpdateRequest model)
        {
            if (wagesAllowance == null)
                wagesAllowance = new EmployeeWagesAllowanceDetail();

            wagesAllowance = await Task.FromResult(_mapper.Map(model, wagesAllowance));

            return wagesAllowance;
        }

        /// <summary>
        /// Maps the allowance detail and then copies RecId by hand; wagesAllowance must not be null
        /// because RecId is read after mapping.
        /// </summary>
        public async Task<EmployeeWagesAllowanceDetailModel> PrepareEmployeeWagesAllowanceDetailModelAsync(EmployeeWagesAllowanceDetailModel model, EmployeeWagesAllowanceDetail wagesAllowance)
        {
            model = _mapper.Map<EmployeeWagesAllowanceDetailModel>(wagesAllowance);
            // Setting RecId after the mapper runs means the returned model carries the entity's
            // RecId whatever the mapping configuration does for that property.
            model.RecId = wagesAllowance.RecId;

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Fills wagesDeduction with one model per deduction detail, in input order, creating the
        /// list model if null.
        /// </summary>
        public async Task<EmployeeWagesDeductionDetailListModel> PrepareEmployeeWagesDeductionDetailLIstModelAsync(EmployeeWagesDeductionDetailListModel models, IList<EmployeeWagesDeductionDetail> wagesDeductions)
        {
            if (models == null)
                models = new EmployeeWagesDeductionDetailListModel();

            foreach (var item in wagesDeductions)
                models.wagesDeduction.Add(await PrepareEmployeeWagesDeductionDetailModelAsync(model: null, wagesDeduction: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Applies the deduction detail update request to the supplied record in place, or to a new
        /// one when null, and returns it.
        /// </summary>
        public async Task<EmployeeWagesDeductionDetail> PrepareEmployeeWagesDeductionDetailUpdateRequestAsync(EmployeeWagesDeductionDetail wagesDeduction, EmployeeWagesDeductionDetailUpdateRequest model)
        {
            if (wagesDeduction == null)
                wagesDeduction = new EmployeeWagesDeductionDetail();

            wagesDeduction = await Task.FromResult(_mapper.Map(model, wagesDeduction));

            return wagesDeduction;
        }

        /// <summary>
        /// Builds a deduction detail model purely through the mapper; unlike the allowance detail
        /// method, RecId is not copied separately here.
        /// </summary>
        public async Task<EmployeeWagesDeductionDetailModel> PrepareEmployeeWagesDeductionDetailModelAsync(EmployeeWagesDeductionDetailModel model, EmployeeWagesDeductionDetail wagesDeduction)
        {
            model = _mapper.Map<EmployeeWagesDeductionDetailModel>(wagesDeduction);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Appends a leave model to Leave for each EmployeeLeave, creating the list model on null
        /// and keeping the given order.
        /// </summary>
        public async Task<EmployeeLeaveListModel> PrepareEmployeeLeaveListModelAsync(EmployeeLeaveListModel models, IList<EmployeeLeave> leave)
        {
            if (models == null)
                models = new EmployeeLeaveListModel();

            foreach (var item in leave)
                models.Leave.Add(await PrepareEmployeeLeaveModelAsync(model: null, leave: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Merges the leave update request into the given EmployeeLeave, or a new one when null,
        /// and returns that same entity.
        /// </summary>
        public async Task<EmployeeLeave> PrepareEmployeeLeaveUpdateRequestModelAsync(EmployeeLeave leave, EmployeeLeaveUpdateRequestModel model)
        {
            if (leave == null)
                leave = new EmployeeLeave();

            leave = await Task.FromResult(_mapper.Map(model, leave));

            return leave;
        }

        /// <summary>
        /// Returns the mapper-built leave model; the incoming model is not read.
        /// </summary>
        public async Task<EmployeeLeaveModel> PrepareEmployeeLeaveModelAsync(EmployeeLeaveModel model, EmployeeLeave leave)
        {
            model = _mapper.Map<EmployeeLeaveModel>(leave);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Collects leave type definitions into leaveTypeDef one after another, starting from a new
        /// list model when none is passed.
        /// </summary>
        public async Task<LeaveTypeDefListModel> PrepareLeaveTypeDefListModelAsync(LeaveTypeDefListModel models, IList<LeaveTypeDef> leaveTypeDef)
        {
            if (models == null)
                models = new LeaveTypeDefListModel();

            foreach (var item in leaveTypeDef)
                models.leaveTypeDef.Add(await PrepareLeaveTypeDefModelAsync(model: null, leaveTypeDef: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Copies the leave type update request onto the given LeaveTypeDef in place, or onto a
        /// fresh one, and returns it.
        /// </summary>
        public async Task<LeaveTypeDef> PrepareLeaveTypeDefUpdateRequestAsync(LeaveTypeDef leaveTypeDef, LeaveTypeDefUpdateRequest model)
        {
            if (leaveTypeDef == null)
                leaveTypeDef = new LeaveTypeDef();

            leaveTypeDef = await Task.FromResult(_mapper.Map(model, leaveTypeDef));

            return leaveTypeDef;
        }

        /// <summary>
        /// Maps a leave type definition to its model with no further work.
        /// </summary>
        public async Task<LeaveTypeDefModel> PrepareLeaveTypeDefModelAsync(LeaveTypeDefModel model, LeaveTypeDef leaveTypeDef)
        {
            model = _mapper.Map<LeaveTypeDefModel>(leaveTypeDef);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Fills leaveApproval with one model per approval, awaiting each so the output matches the
        /// input order.
        /// </summary>
        public async Task<EmployeeLeaveApprovalListModel> PrepareEmployeeLeaveApprovalListModelAsync(EmployeeLeaveApprovalListModel models, IList<EmployeeLeaveApproval> leaveApproval)
        {
            if (models == null)
                models = new EmployeeLeaveApprovalListModel();

            foreach (var item in leaveApproval)
                models.leaveApproval.Add(await PrepareEmployeeLeaveApprovalModelAsync(model: null, leaveApproval: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Overlays the leave approval update request on the supplied approval, or on a new
        /// EmployeeLeaveApproval when null.
        /// </summary>
        public async Task<EmployeeLeaveApproval> PrepareEmployeeLeaveApprovalUpdateRequestAsync(EmployeeLeaveApproval leaveApproval, EmployeeLeaveApprovalUpdateRequest model)
        {
            if (leaveApproval == null)
                leaveApproval = new EmployeeLeaveApproval();

            leaveApproval = await Task.FromResult(_mapper.Map(model, leaveApproval));

            return leaveApproval;
        }

        /// <summary>
        /// Produces a leave approval model via the mapper; the caller's model value is replaced.
        /// </summary>
        public async Task<EmployeeLeaveApprovalModel> PrepareEmployeeLeaveApprovalModelAsync(EmployeeLeaveApprovalModel model, EmployeeLeaveApproval leaveApproval)
        {
            model = _mapper.Map<EmployeeLeaveApprovalModel>(leaveApproval);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Appends one model per annual leave history record to employeeAnnualLeaves, creating the
        /// list model on null input; an empty history adds nothing.
        /// </summary>
        public async Task<EmployeeAnnualLeaveHistoryListModel> PrepareEmployeeAnnualLeaveHistoryListModelAsync(EmployeeAnnualLeaveHistoryListModel models, IList<EmployeeAnnualLeaveHistory> annualLeaveHistories)
        {
            if (models == null)
                models = new EmployeeAnnualLeaveHistoryListModel();

            foreach (var item in annualLeaveHistories)
                models.employeeAnnualLeaves.Add(await PrepareEmployeeAnnualLeaveHistoryModelAsync(model: null, annualLeaveHistories: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Applies the annual leave history update request to the given record, or to a new one,
        /// and returns that instance.
        /// </summary>
        public async Task<EmployeeAnnualLeaveHistory> PrepareEmployeeAnnualLeaveHistoryUpdateRequestAsync(EmployeeAnnualLeaveHistory annualLeaveHistories, EmployeeAnnualLeaveHistoryUpdateRequest model)
        {
            if (annualLeaveHistories == null)
                annualLeaveHistories = new EmployeeAnnualLeaveHistory();

            annualLeaveHistories = await Task.FromResult(_mapper.Map(model, annualLeaveHistories));

            return annualLeaveHistories;
        }

        /// <summary>
        /// Maps one annual leave history record to its model, with nothing added after mapping.
        /// </summary>
        public async Task<EmployeeAnnualLeaveHistoryModel> PrepareEmployeeAnnualLeaveHistoryModelAsync(EmployeeAnnualLeaveHistoryModel model, EmployeeAnnualLeaveHistory annualLeaveHistories)
        {
            model = _mapper.Map<EmployeeAnnualLeaveHistoryModel>(annualLeaveHistories);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Builds holidayDef from the holiday definitions in order, creating the list model when
        /// null is passed.
        /// </summary>
        public async Task<HolidayDefListModel> PrepareHolidayDefListModelAsync(HolidayDefListModel models, IList<HolidayDef> holidayDef)
        {
            if (models == null)
                models = new HolidayDefListModel();

            foreach (var item in holidayDef)
                models.holidayDef.Add(await PrepareHolidayDefModelAsync(model: null, holidayDef: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Merges the holiday update request into the supplied HolidayDef, or into a new one when
        /// null, keeping any unmapped fields.
        /// </summary>
        public async Task<HolidayDef> PrepareHolidayDefUpdateRequestAsync(HolidayDef holidayDef, HolidayDefUpdateRequest model)
        {
            if (holidayDef == null)
                holidayDef = new HolidayDef();

            holidayDef = await Task.FromResult(_mapper.Map(model, holidayDef));

            return holidayDef;
        }

        /// <summary>
        /// Returns a mapper-created HolidayDefModel; the model parameter is overwritten.
        /// </summary>
        public async Task<HolidayDefModel> PrepareHolidayDefModelAsync(HolidayDefModel model, HolidayDef holidayDef)
        {
            model = _mapper.Map<HolidayDefModel>(holidayDef);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Collects overtime approvals into overTimeApproval one at a time, starting from a new
        /// list model when needed.
        /// </summary>
        public async Task<EmployeeOverTimeApprovalListModel> PrepareEmployeeOverTimeApprovalListModelAsync(EmployeeOverTimeApprovalListModel models, IList<EmployeeOverTimeApproval> overTimeApproval)
        {
            if (models == null)
                models = new EmployeeOverTimeApprovalListModel();

            foreach (var item in overTimeApproval)
                models.overTimeApproval.Add(await PrepareEmployeeOverTimeApprovalModelAsync(model: null, overTimeApproval: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Writes the overtime approval update request onto the given approval in place, or onto a
        /// fresh EmployeeOverTimeApproval.
        /// </summary>
        public async Task<EmployeeOverTimeApproval> PrepareEmployeeOverTimeApprovalUpdateRequestAsync(EmployeeOverTimeApproval overTimeApproval, EmployeeOverTimeApprovalUpdateRequest model)
        {
            if (overTimeApproval == null)
                overTimeApproval = new EmployeeOverTimeApproval();

            overTimeApproval = await Task.FromResult(_mapper.Map(model, overTimeApproval));

            return overTimeApproval;
        }

        /// <summary>
        /// Maps a single overtime approval to its model with no extra lookups.
        /// </summary>
        public async Task<EmployeeOverTimeApprovalModel> PrepareEmployeeOverTimeApprovalModelAsync(EmployeeOverTimeApprovalModel model, EmployeeOverTimeApproval overTimeApproval)
        {
            model = _mapper.Map<EmployeeOverTimeApprovalModel>(overTimeApproval);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Appends one model per overtime detail to overTimeDetail, in input order, creating the
        /// list model on null.
        /// </summary>
        public async Task<EmployeeOverTimeDetailListModel> PrepareEmployeeOverTimeDetailListModelAsync(EmployeeOverTimeDetailListModel models, IList<EmployeeOverTimeDetail> overTimeDetail)
        {
            if (models == null)
                models = new EmployeeOverTimeDetailListModel();

            foreach (var item in overTimeDetail)
                models.overTimeDetail.Add(await PrepareEmployeeOverTimeDetailModelAsync(model: null, overTimeDetail: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Applies the overtime detail update request to the supplied detail, or to a new one when
        /// null, and returns it.
        /// </summary>
        public async Task<EmployeeOverTimeDetail> PrepareEmployeeOverTimeDetailUpdateRequestAsync(EmployeeOverTimeDetail overTimeDetail, EmployeeOverTimeDetailUpdateRequest model)
        {
            if (overTimeDetail == null)
                overTimeDetail = new EmployeeOverTimeDetail();

            overTimeDetail = await Task.FromResult(_mapper.Map(model, overTimeDetail));

            return overTimeDetail;
        }

        /// <summary>
        /// Builds an overtime detail model through the mapper alone.
        /// </summary>
        public async Task<EmployeeOverTimeDetailModel> PrepareEmployeeOverTimeDetailModelAsync(EmployeeOverTimeDetailModel model, EmployeeOverTimeDetail overTimeDetail)
        {
            model = _mapper.Map<EmployeeOverTimeDetailModel>(overTimeDetail);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Fills Taxation with one model per taxation record, creating the list model when null; an
        /// empty input leaves it as it was.
        /// </summary>
        public async Task<EmployeeTaxationListModel> PrepareEmployeeTaxationListModelAsync(EmployeeTaxationListModel models, IList<EmployeeTaxation> taxation)
        {
            if (models == null)
                models = new EmployeeTaxationListModel();

            foreach (var item in taxation)
                models.Taxation.Add(await PrepareEmployeeTaxationModelAsync(model: null, taxation: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Overlays the taxation update request on the given record in place, or on a new
        /// EmployeeTaxation, and returns it.
        /// </summary>
        public async Task<EmployeeTaxation> PrepareEmployeeTaxationUpdateRequestAsync(EmployeeTaxation taxation, EmployeeTaxationUpdateRequest model)
        {
            if (taxation == null)
                taxation = new EmployeeTaxation();

            taxation = await Task.FromResult(_mapper.Map(model, taxation));

            return taxation;
        }

        /// <summary>
        /// Returns the mapper's taxation model; nothing else is set.
        /// </summary>
        public async Task<EmployeeTaxationModel> PrepareEmployeeTaxationModelAsync(EmployeeTaxationModel model, EmployeeTaxation taxation)
        {
            model = _mapper.Map<EmployeeTaxationModel>(taxation);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Adds a work experience model to WorkExperience for each EmployeeWorkExperiance entity;
        /// records with a positive PictureId each add one picture factory call.
        /// </summary>
        public async Task<EmployeeWorkExperienceListModel> PrepareEmployeeWorkExperienceListModelAsync(EmployeeWorkExperienceListModel models, IList<EmployeeWorkExperiance> workExperience)
        {
            if (models == null)
                models = new EmployeeWorkExperienceListModel();

            foreach (var item in workExperience)
                models.WorkExperience.Add(await PrepareEmployeeWorkExperienceModelAsync(model: null, workExperience: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Maps the work experience update request onto the given entity, or onto a new one when
        /// null, modifying the caller's object directly.
        /// </summary>
        public async Task<EmployeeWorkExperiance> PrepareEmployeeWorkExperienceUpdateRequestAsync(EmployeeWorkExperiance workExperience, EmployeeWorkExperienceUpdateRequest model)
        {
            if (workExperience == null)
                workExperience = new EmployeeWorkExperiance();

            workExperience = await Task.FromResult(_mapper.Map(model, workExperience));

            return workExperience;
        }

        /// <summary>
        /// Maps the work experience and, for a PictureId above zero, replaces pictureModel with the
        /// picture factory's result; workExperience must not be null.
        /// </summary>
        public async Task<EmployeeWorkExperienceModel> PrepareEmployeeWorkExperienceModelAsync(EmployeeWorkExperienceModel model, EmployeeWorkExperiance workExperience)
        {
            model = _mapper.Map<EmployeeWorkExperienceModel>(workExperience);

            if (workExperience.PictureId > 0)
                model.pictureModel = await _pictoryFactory.PreparePictureModelAsync(model: new PictureModel(), picturedId: workExperience.PictureId);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Fills LicenseCertificate with one model per EmployeeLicenseCertification, in order, each
        /// possibly triggering a picture lookup.
        /// </summary>
        public async Task<EmployeeLicenseCertificateListModel> PrepareEmployeeLicenseCertificateListModelAsync(EmployeeLicenseCertificateListModel models, IList<EmployeeLicenseCertification> licenseCertificate)
        {
            if (models == null)
                models = new EmployeeLicenseCertificateListModel();

            foreach (var item in licenseCertificate)
                models.LicenseCertificate.Add(await PrepareEmployeeLicenseCertificateModelAsync(model: null, licenseCertificate: item));

            return await Task.FromResult(models);
        }

        /// <summary>
        /// Applies the license certificate update request to the given entity in place, or to a new
        /// EmployeeLicenseCertification, and returns it.
        /// </summary>
        public async Task<EmployeeLicenseCertification> PrepareEmployeeLicenseCertificateUpdateRequestAsync(EmployeeLicenseCertification licenseCertificate, EmployeeLicenseCertificateUpdateRequest model)
        {
            if (licenseCertificate == null)
                licenseCertificate = new EmployeeLicenseCertification();

            licenseCertificate = await Task.FromResult(_mapper.Map(model, licenseCertificate));

            return licenseCertificate;
        }

        /// <summary>
        /// Maps the certification and attaches a picture model when PictureId is greater than zero;
        /// with PictureId 0 the mapped pictureModel stays as produced.
        /// </summary>
        public async Task<EmployeeLicenseCertificateModel> PrepareEmployeeLicenseCertificateModelAsync(EmployeeLicenseCertificateModel model, EmployeeLicenseCertification licenseCertificate)
        {
            model = _mapper.Map<EmployeeLicenseCertificateModel>(licenseCertificate);

            if (licenseCertificate.PictureId > 0)
                model.pictureModel = await _pictoryFactory.PreparePictureModelAsync(model: new PictureModel(), picturedId: licenseCertificate.PictureId);

            return await Task.FromResult(model);
        }

        /// <summary>
        /// Runs the employee search described by command, which supplies both the criteria and the
        /// paging, and returns one page of EmployeeSearch rows built from the matching employees. A
        /// null command throws at the first property read.
        /// </summary>
        public async Task<IPagedList<EmployeeSearch>> PrepareEmployeeSearchModelAsync(EmployeeSearch command)
        {
            // The shared builder applies every criterion that is set, each as an additional AND
            // condition; any blank string, unset date or empty Guid leaves that criterion out.
            var query = SearchEmployees(command.EmployeeGuid, command.Name, command.DateofEntry, command.EmployeeType, command.EmployeeCode, command.LastWorkingdate, command.Status);
            // The background text narrows the results further to employees whose Remarks contain
            // it as a substring; an empty or null BackgroundSearch adds no condition.
            if (!string.IsNullOrEmpty(command.BackgroundSearch))
                query = query.Where(e => e.Remarks.Contains(command.BackgroundSearch));

            // The projection runs inside the query, so only the listed columns are fetched. Name
            // joins first and last name with one space (FirstName "Ann" and LastName "Lee" give
            // "Ann Lee"), LastWorkingdate comes from DateOfResign, and Status is the related
            // status's StatusName. Paging uses command's PageIndex and PageSize.
            return await query.Select(e => new EmployeeSearch
            {
                EmployeeGuid = e.EmployeeGuid,
                Name = e.FirstName + " " + e.LastName,
                DateofEntry = e.DateOfEntry,
                EmployeeType = e.EmployeeType,
                EmployeeCode = e.EmployeeCode,
                LastWorkingdate = e.DateOfResign,
                Status = e.Status.StatusName
            }).ToPagedListAsync(command.PageIndex, command.PageSize);
        }

        /// <summary>
        /// Same search as the employee variant, but it can also filter by current department and
        /// position and returns StaffSearch rows that include those codes.
        /// </summary>
        public async Task<IPagedList<StaffSearch>> PrepareStaffSearchModelAsync(StaffSearch command)
        {
            var query = SearchEmployees(command.EmployeeGuid, command.Name, command.DateofEntry, command.EmployeeType, command.EmployeeCode, command.LastWorkingdate, command.Status);
            // Department and position match by exact equality against the employee's current
            // codes, not by substring; each filter is skipped when its value is null or empty.
            if (!string.IsNullOrEmpty(command.Department))
                query = query.Where(e => e.CurrenetDepartmentCode == command.Department);
            if (!string.IsNullOrEmpty(command.Position))
                query = query.Where(e => e.CurrentPositionCode == command.Position);

            // Department and Position in each row are the current codes the filters compared
            // against, so a row returned under a department filter shows that same department
            // code.
            return await query.Select(e => new StaffSearch
            {
                EmployeeGuid = e.EmployeeGuid,
                Name = e.FirstName + " " + e.LastName,
                Department = e.CurrenetDepartmentCode,
                Position = e.CurrentPositionCode,
                DateofEntry = e.DateOfEntry,
                EmployeeType = e.EmployeeType,
                EmployeeCode = e.EmployeeCode,
                LastWorkingdate = e.DateOfResign,
                Status = e.Status.StatusName
            }).ToPagedListAsync(command.PageIndex, command.PageSize);
        }

        /// <summary>
        /// Employees filtered by the criteria that are set; a name matches any part of the employee's names.
        /// </summary>
        private IQueryable<EmployeeMaster> SearchEmployees(Guid employeeGuid, string name, DateTime? dateOfEntry, string employeeType, string employeeCode, DateTime? lastWorkingDate, string status)
        {
            // The query starts from every employee master and is only narrowed from here; with no
            // criteria set, the full table is returned for the caller to page.
            IQueryable<EmployeeMaster> query = _context.EmployeeMasters;
            // Guid.Empty means "any employee"; any other Guid restricts the result to that single
            // EmployeeGuid.
            if (employeeGuid != Guid.Empty)
                query = query.Where(e => e.EmployeeGuid == employeeGuid);
            // The name is a substring match that succeeds if any of the five name fields contains
            // it; searching "Lee" matches an employee whose LastName is "Lee" even if the other
            // four fields differ.
            if (!string.IsNullOrEmpty(name))
                query = query.Where(e => e.FirstName.Contains(name) || e.LastName.Contains(name) || e.OtherName.Contains(name)
                    || e.ChiSurname.Contains(name) || e.ChiGivenName.Contains(name));
            // Entry date and resignation date compare with ==, so a stored value must equal the
            // given DateTime exactly, time of day included, to match.
            if (dateOfEntry.HasValue)
                query = query.Where(e => e.DateOfEntry == dateOfEntry);
            if (!string.IsNullOrEmpty(employeeType))
                query = query.Where(e => e.EmployeeType == employeeType);
            if (!string.IsNullOrEmpty(employeeCode))
                query = query.Where(e => e.EmployeeCode == employeeCode);
            if (lastWorkingDate.HasValue)
                query = query.Where(e => e.DateOfResign == lastWorkingDate);
            // Status is matched by the related status record's StatusName rather than by an id, so
            // the caller must pass the name text exactly as stored.
            if (!string.IsNullOrEmpty(status))
                query = query.Where(e => e.Status.StatusName == status);
            // The query is returned unexecuted; callers may add more Where clauses before the
            // projection and paging run it.
            return query;
        }

        #endregion Methods
    }
}
