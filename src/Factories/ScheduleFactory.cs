/*
 * Converts between schedule, roster and identity-document entities and their API models using
 * AutoMapper. Each list method walks its entity list, builds one model per entity through the
 * matching single-item method, and appends it to the list model's collection, creating the list
 * model when the caller passes null. Each update-request method maps the request onto the given
 * entity, or onto a new one when null. Only the identity-document path does extra work, loading a
 * picture model through the picture factory; the rest run synchronously and wrap their results in
 * completed tasks.
 */
using AutoMapper;
using BlueSky.Core;
using BlueSky.Service.Addresses;
using BlueSky.Service.CommonData;
using BlueSky.Service.Factories;
using BlueSky.Service.Localization;
using BlueSky.Service.Media;
using BlueSky.Service.Sites;
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Models;
using SecuritySystem.Api.Models.Employees;
using BlueSky.Service.Models.CommonData;
using BlueSky.Service.Models.Media;

namespace SecuritySystem.Api.Factories
{
    public class ScheduleFactory : IScheduleFactory
    {
        #region Fields

        private readonly ApiDataContext _context;
        private readonly IMapper _mapper;

        private readonly ILocalizationService _localizationService;
        private readonly ILocalizedEntityService _localedEntityService;
        private readonly ILanguageService _languageService;

        private readonly IWorkContext _workContext;

        private readonly IPictoryFactory _pictoryFactory;
        private readonly IPictureService _pictureService;
        private readonly IAddressService _addressService;
        private readonly ISiteService _siteService;
        private readonly ISiteFactory _siteFactory;

        private readonly ICommonDataFactory _commondataFactory;
        private readonly ICommonDataService _commondataService;

        #endregion

        #region Ctor

        public ScheduleFactory(
            ApiDataContext context,
            IMapper mapper,
            ILocalizationService localizationService,
            ILocalizedEntityService localizedEntityService,
            ILanguageService languageService,
            IWorkContext workContext,
            IPictoryFactory pictoryFactory,
            IPictureService pictoryService,
            ISiteService siteService,
            ISiteFactory siteFactory,
            IAddressService addressService,
            ICommonDataFactory commondataFactory,
            ICommonDataService commondataService)
        {
            this._context = context;
            this._mapper = mapper;
            this._localizationService = localizationService;
            this._localedEntityService = localizedEntityService;
            this._languageService = languageService;
            this._workContext = workContext;

            this._pictoryFactory = pictoryFactory;
            this._pictureService = pictoryService;
            this._siteService = siteService;
            this._siteFactory = siteFactory;
            this._addressService = addressService;

            this._commondataFactory = commondataFactory;
            this._commondataService = commondataService;
        }

        #endregion


        #region Schedule Management

        /// <summary>
        /// Passes null as the model to the single-item method, which ignores that argument. A null
        /// schedulerule list throws when enumerated, while an empty one returns the list model with
        /// nothing added.
        /// </summary>
        public async Task<ScheduleRosterRuleListModel> PrepareScheduleRoasterRuleListModelAsync(ScheduleRosterRuleListModel models, IList<ScheduleRosterRule> schedulerule)
        {
            if (models == null)
                models = new ScheduleRosterRuleListModel();

            foreach (var rule in schedulerule)
            {
                var data = await PrepareScheduleRoasterRuleModelAsync(null, rule);
                // Models are appended in the order of the input list.
                models.scheduleRoaster.Add(data);
            }
            // Task.FromResult wraps a value that is already built, so awaiting it just returns
            // models.
            return await Task.FromResult(models);
        }

        /// <summary>
        /// Map(model, schedulerule) copies request fields onto the supplied instance and returns
        /// it. An existing entity is therefore updated in place, and fields the mapping leaves
        /// alone keep their current values. A null entity is first replaced by a new
        /// ScheduleRosterRule.
        /// </summary>
        public async Task<ScheduleRosterRule> PrepareScheduleRoasterRuleUpdateRequestModelAsync(ScheduleRosterRule schedulerule, ScheduleRosterRuleUpdateRequest model)
        {
            if (schedulerule == null)
                schedulerule = new ScheduleRosterRule();

            schedulerule = await Task.FromResult(_mapper.Map(model, schedulerule));

            return schedulerule;
        }

        public async Task<ScheduleRosterRuleModel> PrepareScheduleRoasterRuleModelAsync(ScheduleRosterRuleModel model, ScheduleRosterRule schedulerule)
        {
            // The incoming model is discarded and replaced by a fresh mapping of schedulerule, so
            // callers may pass null.
            model = _mapper.Map<ScheduleRosterRuleModel>(schedulerule);
            return await Task.FromResult(model);
        }

        /// <summary>
        /// Same pattern as the roster rule list: one model per ScheduleClassDef, built by
        /// PrepareScheduleClassDefModelAsync and added to scheduleClassDef.
        /// </summary>
        public async Task<ScheduleClassDefListModel> PrepareScheduleClassDefListModelAsync(ScheduleClassDefListModel models, IList<ScheduleClassDef> scheduleClassDef)
        {
            if (models == null)
                models = new ScheduleClassDefListModel();

            foreach (var classdef in scheduleClassDef)
            {
                var data = await PrepareScheduleClassDefModelAsync(null, classdef);
                models.scheduleClassDef.Add(data);
            }
            return await Task.FromResult(models);
        }

        /// <summary>
        /// Updates the supplied class definition in place from the request, or a new
        /// ScheduleClassDef when null is passed.
        /// </summary>
        public async Task<ScheduleClassDef> PrepareScheduleClassDefUpdateRequestAsync(ScheduleClassDef scheduleClassDef, ScheduleClassDefUpdateRequest model)
        {
            if (scheduleClassDef == null)
                scheduleClassDef = new ScheduleClassDef();

            scheduleClassDef = await Task.FromResult(_mapper.Map(model, scheduleClassDef));

            return scheduleClassDef;
        }

        public async Task<ScheduleClassDefModel> PrepareScheduleClassDefModelAsync(ScheduleClassDefModel model, ScheduleClassDef scheduleClassDef)
        {
            // Overwrites the model argument with a new mapped instance.
            model = _mapper.Map<ScheduleClassDefModel>(scheduleClassDef);
            return await Task.FromResult(model);
        }

        /// <summary>
        /// Builds one model per sequence, in list order, through
        /// PrepareScheduleRosterSequenceModelAsync.
        /// </summary>
        public async Task<ScheduleRosterSequenceListModel> PrepareScheduleRosterSequenceListModelAsync(ScheduleRosterSequenceListModel models, IList<ScheduleRosterSequence> scheduleRosterSequences)
        {
            if (models == null)
                models = new ScheduleRosterSequenceListModel();

            foreach (var roasterSeq in scheduleRosterSequences)
            {
                var data = await PrepareScheduleRosterSequenceModelAsync(null, roasterSeq);
                models.scheduleRosterSequences.Add(data);
            }
            return await Task.FromResult(models);
        }

        /// <summary>
        /// Unlike the other update methods, this one targets a whole list. A null list becomes a
        /// new empty List, and the method returns whatever list AutoMapper produces for this
        /// request-to-list mapping, in place of the argument.
        /// </summary>
        public async Task<IList<ScheduleRosterSequence>> PrepareScheduleRosterSequenceUpdateRequestAsync(IList<ScheduleRosterSequence> scheduleRosterSequences, ScheduleRosterSequenceUpdateRequest model)
        {
            if (scheduleRosterSequences == null)
                scheduleRosterSequences = new List<ScheduleRosterSequence>();

            scheduleRosterSequences = await Task.FromResult(_mapper.Map(model, scheduleRosterSequences));

            return scheduleRosterSequences;
        }

        /// <summary>
        /// Maps a single sequence entity and ignores the model argument.
        /// </summary>
        public async Task<ScheduleRosterSequenceModel> PrepareScheduleRosterSequenceModelAsync(ScheduleRosterSequenceModel model, ScheduleRosterSequence scheduleRosterSequences)
        {
            model = _mapper.Map<ScheduleRosterSequenceModel>(scheduleRosterSequences);
            return await Task.FromResult(model);
        }

        #endregion


        #region Roster Management

        /// <summary>
        /// Builds one planning model per entity through PrepareEmployeeRosterPlanningModelAsync and
        /// appends each to rosterPlanning.
        /// </summary>
        public async Task<EmployeeRosterPlanningListModel> PrepareEmployeeRosterPlanningListModelAsync(EmployeeRosterPlanningListModel models, IList<EmployeeRosterPlanning> rosterPlanning)
        {

            if (models == null)
                models = new EmployeeRosterPlanningListModel();

            foreach (var plan in rosterPlanning)
            {
                var data = await PrepareEmployeeRosterPlanningModelAsync(null, plan);
                models.rosterPlanning.Add(data);
            }
            return await Task.FromResult(models);
        }

        /// <summary>
        /// Updates the supplied planning entity in place from the request, or a new
        /// EmployeeRosterPlanning when null is passed.
        /// </summary>
        public async Task<EmployeeRosterPlanning> PrepareEmployeeRosterPlanningUpdateRequestAsync(EmployeeRosterPlanning rosterPlanning, EmployeeRosterPlanningUpdateRequest model)
        {
            if (rosterPlanning == null)
                rosterPlanning = new EmployeeRosterPlanning();

            rosterPlanning = await Task.FromResult(_mapper.Map(model, rosterPlanning));

            return rosterPlanning;
        }

        public async Task<EmployeeRosterPlanningModel> PrepareEmployeeRosterPlanningModelAsync(EmployeeRosterPlanningModel model, EmployeeRosterPlanning rosterPlanning)
        {
            model = _mapper.Map<EmployeeRosterPlanningModel>(rosterPlanning);
            // EmployeeGuid is copied explicitly after mapping, so the model carries the entity's
            // GUID even if the mapping leaves it unset. A null rosterPlanning throws here.
            model.EmployeeGuid = rosterPlanning.EmployeeGuid;
            return await Task.FromResult(model);
        }

        #endregion

        #region Employee EmployeeProofOfIdentityDoc


        /// <summary>
        /// Builds one document model per entity; each may trigger a picture lookup, so the picture
        /// work grows with the number of documents.
        /// </summary>
        public async Task<EmployeeProofOfIdentityDocListModel> PrepareEmployeeProofOfIdentityDocListModelAsync(EmployeeProofOfIdentityDocListModel models, IList<EmployeeProofOfIdentityDoc> proof)
        {
            if (models == null)
                models = new EmployeeProofOfIdentityDocListModel();

            foreach (var idproof in proof)
            {
                var data = await PrepareEmployeeProofOfIdentityDocModelAsync(null, idproof);
                models.proofdocs.Add(data);
            }
            return await Task.FromResult(models);
        }

        /// <summary>
        /// Updates the supplied identity document in place from the request, or a new
        /// EmployeeProofOfIdentityDoc when null is passed.
        /// </summary>
        public async Task<EmployeeProofOfIdentityDoc> PrepareEmployeeProofOfIdentityDocFromUpdateModelAsync(EmployeeProofOfIdentityDoc proof, EmployeeProofOfIdentityDocUpdateRequest model)
        {
            if (proof == null)
                proof = new EmployeeProofOfIdentityDoc();

            proof = await Task.FromResult(_mapper.Map(model, proof));

            return proof;
        }


        public async Task<EmployeeProofOfIdentityDocModel> PrepareEmployeeProofOfIdentityDocModelAsync(EmployeeProofOfIdentityDocModel model, EmployeeProofOfIdentityDoc proof)
        {
            model = _mapper.Map<EmployeeProofOfIdentityDocModel>(proof);

            // Only a positive PictureId causes a lookup. With 0 or a negative id, pictureModel
            // keeps whatever the mapping gave it.
            if (proof.PictureId > 0)
            {
                // The picture factory fills a new PictureModel for this id, replacing any mapped
                // value.
                model.pictureModel = await _pictoryFactory.PreparePictureModelAsync(new PictureModel(), proof.PictureId);
            }

            return await Task.FromResult(model);
        }

        #endregion

    }
}
