/*
 * Provides the scheduling service: CRUD and search over roster rules, schedule class definitions,
 * roster sequences, employee roster plannings and employee proof-of-identity documents. Each group
 * repeats one pattern. Private insert, update and delete wrappers turn any repository exception
 * into an AppException with a fixed error code. A public getter throws Error403 when the record is
 * missing and ThrowException is true. Create asks the schedule factory to build an entity from the
 * request model and then inserts it, while update loads the record, lets the factory merge the
 * model into it, and saves. Delete either soft-deletes through the wrapper or removes rows
 * permanently in one repository call.
 */
using AutoMapper;
using BlueSky.Core;
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Factories;
using SecuritySystem.Api.Models.Employees;
using SecuritySystem.Api.Models;
using BlueSky.Core.Configuration;
using BlueSky.Service.Localization;
using Microsoft.Extensions.Options;


namespace SecuritySystem.Api.Services
{
    /// <summary>
    /// Keeps no mutable state of its own; every call works only through the injected repositories,
    /// the factory and the work context, so one instance can serve calls one after another without
    /// carrying data between them.
    /// </summary>
    public class ScheduleService : IScheduleService
    {
        /// <summary>
        /// Source of the error responses; every AppException thrown here gets its message from this
        /// context, either through GetErrorExceptionResponse or through errorList.Response.
        /// </summary>
        private readonly IWorkContext _workContext;
        private readonly ApiDataContext _apiDataContext;
        private readonly IMapper _mapper;
        private readonly AppSettings _appSettings;
        private readonly ILocalizationService _localizationService;
        private readonly ILanguageService _languageService;
        /// <summary>
        /// Builds new entities from request models and merges request models into loaded entities.
        /// Every create and update path in this class passes its entity through it before saving.
        /// </summary>
        private readonly IScheduleFactory _scheduleFactory;
        private readonly ILocalizedEntityService _localizedEntityService;
        /// <summary>
        /// The class-def, roster-sequence and roster-rule repositories are looked up by their
        /// string codes (SclassCode, SSequenceCode, RosterCode). The planning and employee
        /// repositories are Guid-keyed, and identity documents are read by an int id.
        /// </summary>
        private readonly ICustomKeyRepository<ScheduleClassDef> _employeescheduleclassdefRepository;
        private readonly ICustomKeyRepository<ScheduleRosterSequence> _employeeschedulerostersequenceRepository;
        private readonly ICustomKeyRepository<ScheduleRosterRule> _scheduleroasterruleRepository;
        private readonly IGuidRepository<EmployeeRosterPlanning> _employeerosterplanningRepository;
        private readonly IGuidRepository<EmployeeMaster> _employeeRepository;
        private readonly IRepository<EmployeeProofOfIdentityDoc> _employeeproofofidentitydocsRepository;

        public ScheduleService(IWorkContext workContext, IMapper mapper, IOptions<AppSettings> appSettings,
            ILanguageService languageService, ILocalizedEntityService localizedEntityService,
             ICustomKeyRepository<ScheduleClassDef>
             employeescheduleclassdefRepository, ICustomKeyRepository<ScheduleRosterSequence> employeeschedulerostersequenceRepository,
             ICustomKeyRepository<ScheduleRosterRule> scheduleroasterruleRepository,
             IGuidRepository<EmployeeRosterPlanning> employeerosterplanningRepository,
             IGuidRepository<EmployeeMaster> employeeRepository, IScheduleFactory scheduleFactory, IRepository<EmployeeProofOfIdentityDoc> employeeproofofidentitydocsRepository)
        {
            _workContext = workContext;
            _mapper = mapper;
            // Options are read once here, so the settings object stays the same for the life of
            // this instance.
            _appSettings = appSettings.Value;
            _languageService = languageService;
            _localizedEntityService = localizedEntityService;
            _employeescheduleclassdefRepository = employeescheduleclassdefRepository;
            _employeeschedulerostersequenceRepository = employeeschedulerostersequenceRepository;
            _scheduleroasterruleRepository = scheduleroasterruleRepository;
            _employeerosterplanningRepository = employeerosterplanningRepository;
            _employeeRepository = employeeRepository;
            _scheduleFactory = scheduleFactory;
            _employeeproofofidentitydocsRepository = employeeproofofidentitydocsRepository;
        }

        #region Roster Rule

        /// <summary>
        /// Insert wrapper for a single rule. Any failure becomes Error610 and keeps the inner
        /// exception. Callers that wrap this in their own try, such as
        /// CreateScheduleRoasterRuleAsync, catch that AppException again and rewrap it as Error609.
        /// </summary>
        private async Task ScheduleRoasterRuleInsertAsync(ScheduleRosterRule scheduleRoster)
        {
            try
            {
                await _scheduleroasterruleRepository.InsertAsync(scheduleRoster);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error610, ex, null));
            }
        }
        /// <summary>
        /// Update wrapper. Unlike the insert and delete wrappers, it builds the message only from
        /// ex.Message through errorList.Response, so no exception object is handed to the response
        /// builder.
        /// </summary>
        private async Task ScheduleRoasterRuleUpdateAsync(ScheduleRosterRule scheduleRoster)
        {
            try
            {
                await _scheduleroasterruleRepository.UpdateAsync(scheduleRoster);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.errorList.Response(ErrorCode.Error609, ex.Message).ToString());
            }
        }
        /// <summary>
        /// Delete wrapper. It always passes true as the second repository argument and forwards
        /// rDelete as the third, which is the flag the callers use to choose between soft and
        /// permanent deletion.
        /// </summary>
        private async Task ScheduleRoasterRuleDeleteAsync(ScheduleRosterRule scheduleRoster, bool rDelete)
        {
            try
            {
                await _scheduleroasterruleRepository.DeleteAsync(scheduleRoster, true, rDelete);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error611, ex, null));
            }
        }
        /// <summary>
        /// Finds the first rule whose RosterCode equals the given code under the three repository
        /// filters. ActiveOnly defaults to true, so by default an inactive rule counts as missing
        /// and leads to Error403 unless ThrowException is false, in which case null is returned.
        /// </summary>
        public async Task<ScheduleRosterRule> GetScheduleRoasterRuleAsync(string RosterCode, bool ThrowException = true,
           bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var scheduleroasterrule = await
                _scheduleroasterruleRepository.GetByExpressionFirstOrDefaultAsync(d =>
                    d.RosterCode == RosterCode,
                    includeDeleted, ActiveOnly, DeletedOnly);
            if (scheduleroasterrule == null && ThrowException)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error403, null, null, "not found."));
            }
            return scheduleroasterrule;
        }
        /// <summary>
        /// Returns every rule in one page (index 0, size int.MaxValue). The query delegate adds no
        /// filter, so only the command's IncludeDeleted, ActiveOnly and DeletedOnly flags narrow
        /// the result.
        /// </summary>
        public async Task<IPagedList<ScheduleRosterRule>> GetAllScheduleRoasterRuleAsync(ScheduleRosterRuleSearchCommand command)
        {
            var rosterRules = await _scheduleroasterruleRepository.GetAllPagedAsync
                (
                    query =>
                    {
                        return query;
                    },
                pageIndex: 0,
                pageSize: int.MaxValue,
                getOnlyTotalCount: false, includeDeleted: command.IncludeDeleted, activeOnly: command.ActiveOnly, deletedOnly: command.DeletedOnly
                );
            return rosterRules;
        }
        /// <summary>
        /// Searches rules joined to their class definitions and returns a flat projection of
        /// SclassCode, RosterCode and RosterName.
        /// </summary>
        public async Task<IPagedList<ScheduleRosterRuleSearch>> GetAllScheduleRoasterRuleSearchAsync(ScheduleRosterRuleSearch command)
        {
            try
            {
                // Left join on SclassCode, so a rule whose class code has no definition still
                // comes through, with scd null. That is why the projection below reads
                // item.scd?.SclassCode.
                var rosterRules = from srr in _scheduleroasterruleRepository.Table
                                  join scd in _employeescheduleclassdefRepository.Table on srr.SclassCode equals scd.SclassCode into a
                                  from scd in a.DefaultIfEmpty() //left join
                                  select new { scd, srr };
                // Both filters are substring matches and are applied only when the command text is
                // non-empty; with both empty, every joined row is returned.
                if (!string.IsNullOrEmpty(command.SclassCode))
                {
                    rosterRules = rosterRules.Where(c => c.scd.SclassCode.Contains(command.SclassCode));
                }
                if (!string.IsNullOrEmpty(command.RosterName))
                {
                    rosterRules = rosterRules.Where(c => c.srr.RosterName.Contains(command.RosterName));
                }

                // The rows are materialized by a plain foreach over the query, so the database is
                // read at this point and no await happens inside this async method.
                var rosterRuleList = new List<ScheduleRosterRuleSearch>();
                foreach (var item in rosterRules)
                {
                    rosterRuleList.Add(new ScheduleRosterRuleSearch
                    {
                        SclassCode = item.scd?.SclassCode,
                        RosterCode = item.srr.RosterCode,
                        RosterName = item.srr.RosterName
                    });
                }
                // The list is wrapped with the fixed arguments 0 and 1000. The command's own
                // paging fields are not read anywhere in this method.
                return new PagedList<ScheduleRosterRuleSearch>(rosterRuleList, 0, 1000, null);
            }
            catch (Exception ex)
            {
                // Any failure in building or reading the query is reported as Error609, with the
                // original exception kept.
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error609, ex, null));
            }
        }
        public async Task<IPagedList<ScheduleRosterRule>> GetAllScheduleRoasterRuleAsync1(string RosterCode)
        {
            // The positional arguments map to getOnlyTotalCount false, includeDeleted false,
            // ActiveOnly false and DeletedOnly false. The rules of this RosterCode come back in a
            // single page.
            var rosterRules = await _scheduleroasterruleRepository.GetAllPagedAsync
                (
                    query =>
                    {

                        return query.Where(x => x.RosterCode == RosterCode);
                    }, 0, int.MaxValue, false, false, false, false

                );
            return rosterRules;
        }
        /// <summary>
        /// Creation starts from a null entity, so the factory is expected to allocate the rule and
        /// fill it from the model before the insert.
        /// </summary>
        public async Task<ScheduleRosterRule> CreateScheduleRoasterRuleAsync(ScheduleRosterRuleUpdateRequest model)
        {
            ScheduleRosterRule scheduleRosterRule = null;
            try
            {
                scheduleRosterRule = await _scheduleFactory.PrepareScheduleRoasterRuleUpdateRequestModelAsync(scheduleRosterRule, model);
                await ScheduleRoasterRuleInsertAsync(scheduleRosterRule);
                return scheduleRosterRule;
            }
            catch (Exception ex)
            {
                // This catch also receives the Error610 AppException from the insert wrapper, so a
                // failed insert reaches the caller as Error609 wrapping that earlier error.
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error609, ex, null));
            }
        }
        /// <summary>
        /// There is no try block here. A missing or inactive code surfaces directly as the getter's
        /// Error403, and an update failure surfaces as the wrapper's Error609.
        /// </summary>
        public async Task<ScheduleRosterRule> UpdateScheduleRoasterRuleFromModelAsync(ScheduleRosterRuleUpdateRequest model, string RosterCode)
        {
            var scheduleRosterRule = await GetScheduleRoasterRuleAsync(RosterCode);
            scheduleRosterRule = await _scheduleFactory.PrepareScheduleRoasterRuleUpdateRequestModelAsync(scheduleRosterRule, model);
            await ScheduleRoasterRuleUpdateAsync(scheduleRosterRule);
            return scheduleRosterRule;
        }
        public async Task DeletScheduleRoasterRuleAsync(string RosterCode, bool deletePermentatly)
        {
            try
            {
                // Arguments are ThrowException true and ActiveOnly false. Inactive rules therefore
                // still count as existing, while a code with no matching row throws Error403,
                // which the catch below rewraps as Error609.
                var scheduleRosterRule = await GetScheduleRoasterRuleAsync(RosterCode, true, false);
                if (deletePermentatly)
                {
                    // A roster code can match several rows. This branch collects all of them with
                    // the three positional flags and removes the whole list in one permanent
                    // DeleteAsync call.
                    var rD = await _scheduleroasterruleRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.RosterCode == RosterCode);
                        return query;
                    }, true, false, false);

                    await _scheduleroasterruleRepository.DeleteAsync(rD, true);
                }
                else
                {
                    // When deletePermentatly is false, rDelete is passed on as false and the
                    // repository soft-deletes every not yet deleted rule with this code.
                    var activeRosterRules = await _scheduleroasterruleRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.RosterCode == RosterCode);
                        return query;
                    }, includeDeleted: false);
                    // Each row is deleted separately through the wrapper, so a failure on one row
                    // stops the loop, and rows already processed stay deleted.
                    foreach (var activeRosterRule in activeRosterRules)
                        await ScheduleRoasterRuleDeleteAsync(activeRosterRule, deletePermentatly);
                }
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error609, ex, null));
            }
        }

        #endregion

        #region Schedule Class Def

        /// <summary>
        /// Insert wrapper for class definitions. It follows the same Error610 mapping as the
        /// roster-rule insert.
        /// </summary>
        private async Task ScheduleClassDefInsertAsync(ScheduleClassDef classDef)
        {
            try
            {
                await _employeescheduleclassdefRepository.InsertAsync(classDef);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error610, ex, null));
            }
        }
        /// <summary>
        /// As with the other update wrappers, the error text is built from ex.Message only.
        /// </summary>
        private async Task ScheduleClassDefUpdateAsync(ScheduleClassDef classDef)
        {
            try
            {
                await _employeescheduleclassdefRepository.UpdateAsync(classDef);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.errorList.Response(ErrorCode.Error609, ex.Message).ToString());
            }
        }
        /// <summary>
        /// The third argument, rDelete, chooses soft or permanent deletion in the repository, and
        /// the second argument is always true.
        /// </summary>
        private async Task ScheduleClassDefDeleteAsync(ScheduleClassDef classDef, bool rDelete)
        {
            try
            {
                await _employeescheduleclassdefRepository.DeleteAsync(classDef, true, rDelete);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error611, ex, null));
            }
        }
        /// <summary>
        /// Looks a class definition up by exact SclassCode. With ActiveOnly true by default, an
        /// inactive definition is treated as not found, so callers that need inactive rows pass
        /// false.
        /// </summary>
        public async Task<ScheduleClassDef> GetScheduleClassDefAsync(string SclassCode, bool ThrowException = true,
           bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var scheduleClassDef = await
                _employeescheduleclassdefRepository.GetByExpressionFirstOrDefaultAsync(d =>
                    d.SclassCode == SclassCode,
                    includeDeleted, ActiveOnly, DeletedOnly);
            if (scheduleClassDef == null && ThrowException)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error403, null, null, "not found."));
            }
            return scheduleClassDef;
        }
        /// <summary>
        /// Unfiltered single-page listing (index 0, size int.MaxValue), narrowed only by the
        /// command's deletion and activity flags.
        /// </summary>
        public async Task<IPagedList<ScheduleClassDef>> GetAllScheduleClassDefAsync(ScheduleClassDefSearchCommand command)
        {
            var classDefs = await _employeescheduleclassdefRepository.GetAllPagedAsync
                (
                    query =>
                    {
                        return query;
                    },
                pageIndex: 0,
                pageSize: int.MaxValue,
                getOnlyTotalCount: false, includeDeleted: command.IncludeDeleted, activeOnly: command.ActiveOnly, deletedOnly: command.DeletedOnly
                );
            return classDefs;
        }
        /// <summary>
        /// Unlike the other listings, this search honours the command's PageIndex and PageSize.
        /// DeletedOnly is not passed, so the repository's default applies.
        /// </summary>
        public async Task<IPagedList<ScheduleClassDef>> GetAllScheduleClassDefSearchAsync(ScheduleClassDefSearchCommand command)
        {
            var classDefs = await _employeescheduleclassdefRepository.GetAllPagedAsync
                (
                    query =>
                    {
                        // The code and name filters are substring matches and are skipped when the
                        // text is null or empty.
                        if (!string.IsNullOrEmpty(command.SclassCode))
                        {
                            query = query.Where(c => c.SclassCode.Contains(command.SclassCode));
                        }
                        if (!string.IsNullOrEmpty(command.SclassName))
                        {
                            query = query.Where(c => c.SclassName.Contains(command.SclassName));
                        }
                        // The half-day filter applies only when IsHalfDay is true. A false or null
                        // value adds no condition, so this search cannot be limited to full-day
                        // classes.
                        if (command.IsHalfDay == true)
                        {
                            query = query.Where(c => c.IsHalfDay == command.IsHalfDay);
                        }
                        // The pattern is false for null as well as for zero or negative values.
                        // For example, TimeSession 2 filters on 2, while 0 or null leaves sessions
                        // unfiltered.
                        if (command.TimeSession is > 0)
                        {
                            query = query.Where(c => c.TimeSession == command.TimeSession);
                        }
                        // A null status means any status. Any other value must match exactly.
                        if (command.Status != null)
                        {
                            query = query.Where(s => s.Status == command.Status);
                        }
                        return query;
                    },
                pageIndex: command.PageIndex,
                pageSize: command.PageSize,
                getOnlyTotalCount: false,
                includeDeleted: command.IncludeDeleted, activeOnly: command.ActiveOnly
                );
            return classDefs;
        }
        /// <summary>
        /// Same create flow as the roster rules: the factory builds the entity from a null start,
        /// then it is inserted, and any failure, including the insert wrapper's Error610, is
        /// rewrapped as Error609.
        /// </summary>
        public async Task<ScheduleClassDef> CreateScheduleClassDefAsync(ScheduleClassDefUpdateRequest model)
        {
            ScheduleClassDef scheduleClassDef = null;
            try
            {
                scheduleClassDef = await _scheduleFactory.PrepareScheduleClassDefUpdateRequestAsync(scheduleClassDef, model);
                await ScheduleClassDefInsertAsync(scheduleClassDef);
                return scheduleClassDef;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error609, ex, null));
            }
        }
        /// <summary>
        /// The definition must exist and be active, otherwise Error403 is thrown before the factory
        /// runs. No try block here, so errors are not rewrapped.
        /// </summary>
        public async Task<ScheduleClassDef> UpdateSScheduleClassDefFromModelAsync(ScheduleClassDefUpdateRequest model, string SclassCode)
        {
            var scheduleClassDef = await GetScheduleClassDefAsync(SclassCode);
            scheduleClassDef = await _scheduleFactory.PrepareScheduleClassDefUpdateRequestAsync(scheduleClassDef, model);
            await ScheduleClassDefUpdateAsync(scheduleClassDef);
            return scheduleClassDef;
        }
        public async Task DeletScheduleClassDefAsync(string SclassCode, bool deletePermentatly)
        {
            try
            {
                // ActiveOnly false lets inactive definitions be deleted. A missing code throws
                // Error403 inside the try and reaches the caller as Error609.
                var scheduleClassDef = await GetScheduleClassDefAsync(SclassCode, true, false);
                if (deletePermentatly)
                {
                    var classDefs = await _employeescheduleclassdefRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.SclassCode == SclassCode);
                        return query;
                    }, true, false, false);

                    // The permanent branch removes every row carrying this SclassCode in one call.
                    await _employeescheduleclassdefRepository.DeleteAsync(classDefs, DeletePermanently: true);
                }
                else
                {
                    // The soft branch deletes only the single record found above, whereas the
                    // roster-rule and roster-sequence soft deletes loop over every matching row.
                    await ScheduleClassDefDeleteAsync(scheduleClassDef, deletePermentatly);
                }
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error609, ex, null));
            }
        }

        #endregion

        #region Employee Roaster Sequence

        /// <summary>
        /// Takes a whole list, because one sequence code is stored as one row per day entry. The
        /// entire list goes to the repository in a single insert.
        /// </summary>
        private async Task ScheduleRosterSequenceInsertAsync(IList<ScheduleRosterSequence> rosterSequence)
        {
            try
            {
                await _employeeschedulerostersequenceRepository.InsertAsync(rosterSequence);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error610, ex, null));
            }
        }
        /// <summary>
        /// List update. Its failures are reported from ex.Message only, as in the other update
        /// wrappers.
        /// </summary>
        private async Task ScheduleRosterSequenceUpdateAsync(IList<ScheduleRosterSequence> rosterSequence)
        {
            try
            {
                await _employeeschedulerostersequenceRepository.UpdateAsync(rosterSequence);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.errorList.Response(ErrorCode.Error609, ex.Message).ToString());
            }
        }
        /// <summary>
        /// Deletes one sequence row. The soft-delete loop in DeleteScheduleRosterSequenceAsync
        /// calls it once per row.
        /// </summary>
        private async Task ScheduleRosterSequenceDeleteAsync(ScheduleRosterSequence rosterSequence, bool rDelete)
        {
            try
            {
                await _employeeschedulerostersequenceRepository.DeleteAsync(rosterSequence, true, rDelete);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error611, ex, null));
            }
        }
        /// <summary>
        /// Returns the first active row for the sequence code. Since a code spans several rows,
        /// this serves as an existence check rather than a full read of the sequence.
        /// </summary>
        public async Task<ScheduleRosterSequence> GetScheduleRosterSequenceAsync(string SSequenceCode, bool ThrowException = true,
           bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var rosterSequence = await
                _employeeschedulerostersequenceRepository.GetByExpressionFirstOrDefaultAsync(d =>
                    d.SSequenceCode == SSequenceCode,
                    includeDeleted, ActiveOnly, DeletedOnly);
            if (rosterSequence == null && ThrowException)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error403, null, null, "not found."));
            }
            return rosterSequence;
        }
        /// <summary>
        /// Returns all sequence rows in one unfiltered page (index 0, size int.MaxValue), narrowed
        /// only by the command's deletion and activity flags.
        /// </summary>
        public async Task<IPagedList<ScheduleRosterSequence>> GetAllScheduleRosterSequenceAsync(ScheduleRosterSequenceSearchCommand command)
        {
            var rosterSequences = await _employeeschedulerostersequenceRepository.GetAllPagedAsync
                (
                    query =>
                    {
                        return query;
                    },
                pageIndex: 0,
                pageSize: int.MaxValue,
                getOnlyTotalCount: false, includeDeleted: command.IncludeDeleted, activeOnly: command.ActiveOnly, deletedOnly: command.DeletedOnly
                );
            return rosterSequences;
        }
        /// <summary>
        /// Paged search over sequence rows. The positional arguments after the delegate are
        /// PageIndex, PageSize, getOnlyTotalCount false, IncludeDeleted, ActiveOnly and DeletedOnly
        /// false.
        /// </summary>
        public async Task<IPagedList<ScheduleRosterSequence>> GetAllScheduleRosterSequenceSearchAsync(SearchListScheduleRosterSequenceCommand command)
        {
            try
            {
                var rosterSequences = await _employeeschedulerostersequenceRepository.GetAllPagedAsync //Employee shift sequence
                  (
                      query =>
                      {

                          // The code filter is a substring match. Day and Status are exact matches
                          // and apply only when Day is above zero and Status is non-null.
                          if (!string.IsNullOrEmpty(command.SSequenceCode))
                          {
                              query = query.Where(c => (c.SSequenceCode.Contains(command.SSequenceCode)));
                          }
                          if (command.Day > 0)
                          {
                              query = query.Where(c => c.Day == command.Day);
                          }
                          if (command.Status != null)
                          {
                              query = query.Where(c => c.Status == command.Status);
                          }
                          return query;
                      },
                      command.PageIndex,
                      command.PageSize,
                      false,
                      command.IncludeDeleted,
                      command.ActiveOnly,
                      false
                      );
                return rosterSequences;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error609, ex, null));
            }
        }
        /// <summary>
        /// Builds one row per entry in ScheduleRosterSequenceList, all sharing the model's
        /// SSequenceCode, then lets the factory finish the list and inserts it in one call.
        /// </summary>
        public async Task<IList<ScheduleRosterSequence>> CreateScheduleRosterSequenceAsync(ScheduleRosterSequenceUpdateRequest model)
        {
            try
            {
                List<ScheduleRosterSequence> rostersequencelist = new();
                // model.Day only gates the loop, and each row takes its own item.Day. For example,
                // Day 3 with two items gives two rows carrying the items' days; Day 0 hands an
                // empty list to the factory.
                if (model.Day > 0)
                {
                    foreach (var item in model.ScheduleRosterSequenceList)
                    {
                        var scheduleClassDef = await _employeescheduleclassdefRepository.
                               SingleOrDefaultAsync(p => p.SclassCode == item.SclassCode, false, true, false);
                        rostersequencelist.Add(new ScheduleRosterSequence
                        {
                            SSequenceCode = model.SSequenceCode,
                            SclassCode = item.SclassCode,
                            Day = item.Day,
                            IsHalfDay = item.IsHalfDay,
                            MustSubstitute = item.MustSubstitute
                        });
                    }
                }
                // The list the factory returns, not the locally built one, is what gets inserted
                // and returned.
                var scheduleRosterSequence = await _scheduleFactory.PrepareScheduleRosterSequenceUpdateRequestAsync(rostersequencelist, model);
                await ScheduleRosterSequenceInsertAsync(scheduleRosterSequence);
                return scheduleRosterSequence;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error609, ex, null));
            }
        }
        /// <summary>
        /// The first lookup only enforces that an active row exists for the code (Error403
        /// otherwise). Every row with the code is then loaded, merged with the model by the
        /// factory, and saved as one list.
        /// </summary>
        public async Task<IList<ScheduleRosterSequence>> UpdateScheduleRosterSequenceFromModelAsync(ScheduleRosterSequenceUpdateRequest model, string SSequenceCode)
        {
            var scheduleRosterSequence = await GetScheduleRosterSequenceAsync(SSequenceCode);
            // Rows are matched by exact SSequenceCode using the same three positional flags as the
            // permanent delete branches.
            var scheduleRosterSequenceList = await _employeeschedulerostersequenceRepository.GetAllAsync(query => query.Where(x => x.SSequenceCode == SSequenceCode), true, false, false);
            scheduleRosterSequenceList = await _scheduleFactory.PrepareScheduleRosterSequenceUpdateRequestAsync(scheduleRosterSequenceList, model);
            await ScheduleRosterSequenceUpdateAsync(scheduleRosterSequenceList);
            return scheduleRosterSequenceList;
        }
        /// <summary>
        /// ThrowException true and ActiveOnly false, so an inactive sequence can still be deleted.
        /// A missing one throws Error403, which the catch rewraps as Error609.
        /// </summary>
        public async Task DeleteScheduleRosterSequenceAsync(string SSequenceCode, bool deletePermentatly)
        {
            try
            {
                // A sequence code can match several rows. The soft-delete branch marks every row
                // not yet deleted, while the permanent branch below removes every row with the code.
                var scheduleRosterSequence = await GetScheduleRosterSequenceAsync(SSequenceCode, true, false);
                if (deletePermentatly)
                {
                    var rosterSequences = await _employeeschedulerostersequenceRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.SSequenceCode == SSequenceCode);
                        return query;
                    }, true, false, false);

                    await _employeeschedulerostersequenceRepository.DeleteAsync(rosterSequences, DeletePermanently: true);
                }
                else
                {
                    var activeRosterSequences = await _employeeschedulerostersequenceRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.SSequenceCode == SSequenceCode);
                        return query;
                    }, includeDeleted: false);
                    foreach (var activeRosterSequence in activeRosterSequences)
                        await ScheduleRosterSequenceDeleteAsync(activeRosterSequence, deletePermentatly);
                }
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error609, ex, null));
            }
        }

        #endregion

        #region Employee Roaster Planning

        /// <summary>
        /// Insert wrapper for plannings, mapping failures to Error610.
        /// </summary>
        private async Task EmployeeRosterPlanningInsertAsync(EmployeeRosterPlanning rosterPlanning)
        {
            try
            {
                await _employeerosterplanningRepository.InsertAsync(rosterPlanning);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error610, ex, null));
            }
        }
        /// <summary>
        /// Update wrapper for plannings. The error message is built from ex.Message only.
        /// </summary>
        private async Task EmployeeRosterPlanningUpdateAsync(EmployeeRosterPlanning rosterPlanning)
        {
            try
            {
                await _employeerosterplanningRepository.UpdateAsync(rosterPlanning);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.errorList.Response(ErrorCode.Error609, ex.Message).ToString());
            }
        }
        /// <summary>
        /// Delete wrapper for plannings. rDelete is forwarded as the repository's third argument.
        /// </summary>
        private async Task EmployeeRosterPlanningDeleteAsync(EmployeeRosterPlanning rosterPlanning, bool rDelete)
        {
            try
            {
                await _employeerosterplanningRepository.DeleteAsync(rosterPlanning, true, rDelete);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error611, ex, null));
            }
        }
        /// <summary>
        /// Looks the planning up through the Guid repository's GetByIdAsync with the given value.
        /// If nothing is found and ThrowException is true, it throws Error403.
        /// </summary>
        public async Task<EmployeeRosterPlanning> GetEmployeeRosterPlanningAsync(Guid EmployeeGuid, bool ThrowException = true,
           bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var employeeRosterPlanning = await
                _employeerosterplanningRepository.GetByIdAsync(
                    EmployeeGuid,
                    includeDeleted, ActiveOnly, DeletedOnly);
            if (employeeRosterPlanning == null && ThrowException)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error403, null, null, "not found."));
            }
            return employeeRosterPlanning;
        }
        /// <summary>
        /// Returns every planning in one page, with no filter beyond the command's deletion and
        /// activity flags.
        /// </summary>
        public async Task<IPagedList<EmployeeRosterPlanning>> GetAllEmployeeRosterPlanningAsync(EmployeeRosterPlanningSearchCommand command)
        {
            var rosterPlannings = await _employeerosterplanningRepository.GetAllPagedAsync
                (
                    query =>
                    {

                        return query;
                    },
                pageIndex: 0,
                pageSize: int.MaxValue,
                getOnlyTotalCount: false, includeDeleted: command.IncludeDeleted, activeOnly: command.ActiveOnly, deletedOnly: command.DeletedOnly
                );
            return rosterPlannings;
        }
        /// <summary>
        /// Searches plannings joined to employee records and returns a flat projection that
        /// combines employee details with site, area and post codes, paged by the command.
        /// </summary>
        public async Task<IPagedList<SearchEmployeeRosterPlanning>> GetAllEmployeeRosterPlanningSearchAsync(SearchEmployeeRosterPlanning command)
        {
            try
            {
                // Left join on EmployeeGuid, so a planning is listed even when no employee row
                // matches.
                var employeerosterplanning = from rpl in _employeerosterplanningRepository.Table
                                             join er in _employeeRepository.Table on rpl.EmployeeGuid equals er.EmployeeGuid into a
                                             from er in a.DefaultIfEmpty() //left join
                                             select new SearchEmployeeRosterPlanning
                                             {
                                                 // The name is built as FirstName, a space, then
                                                 // LastName, and the name filter below runs against
                                                 // this combined text. A search text can therefore
                                                 // span the end of the first name and the start of
                                                 // the last name, space included.
                                                 EmployeeName = er.FirstName + " " + er.LastName,
                                                 EmployeeCode = er.EmployeeCode,
                                                 Position = er.CurrentPositionCode,
                                                 SiteCode = rpl.SiteCode,
                                                 SiteAreaCode = rpl.SiteAreaCode,
                                                 PostPointCode = rpl.PostPointCode
                                             };
                // Each filter is a substring match on the projected fields and applies only when
                // the command value is non-empty. The filters combine with AND.
                if (!string.IsNullOrEmpty(command.EmployeeName))
                {
                    employeerosterplanning = employeerosterplanning.Where(c => (c.EmployeeName).Contains(command.EmployeeName));
                }
                if (!string.IsNullOrEmpty(command.EmployeeCode))
                {
                    employeerosterplanning = employeerosterplanning.Where(c => (c.EmployeeCode).Contains(command.EmployeeCode));
                }
                if (!string.IsNullOrEmpty(command.Position))
                {
                    employeerosterplanning = employeerosterplanning.Where(c => (c.Position).Contains(command.Position));
                }
                if (!string.IsNullOrEmpty(command.SiteCode))
                {
                    employeerosterplanning = employeerosterplanning.Where(c => (c.SiteCode).Contains(command.SiteCode));
                }
                if (!string.IsNullOrEmpty(command.SiteAreaCode))
                {
                    employeerosterplanning = employeerosterplanning.Where(c => (c.SiteAreaCode).Contains(command.SiteAreaCode));
                }
                if (!string.IsNullOrEmpty(command.PostPointCode))
                {
                    employeerosterplanning = employeerosterplanning.Where(c => (c.PostPointCode).Contains(command.PostPointCode));
                }

                // Paging is applied to the filtered query with the command's PageIndex and
                // PageSize.
                var rosterPlannings = await employeerosterplanning.ToPagedListAsync(command.PageIndex,
                    command.PageSize);
                return rosterPlannings;
            }
            catch (Exception e)
            {
                // Failures in this search are reported as Error403, whereas the other search
                // methods use Error609.
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error403, e, null));
            }
        }
        /// <summary>
        /// The factory builds the planning from a null start. The Guid is assigned afterwards, so
        /// it replaces anything the factory set.
        /// </summary>
        public async Task<EmployeeRosterPlanning> CreateEmployeeRosterPlanningAsync(EmployeeRosterPlanningUpdateRequest model)
        {
            EmployeeRosterPlanning rosterPlanning = null;
            try
            {
                rosterPlanning = await _scheduleFactory.PrepareEmployeeRosterPlanningUpdateRequestAsync(rosterPlanning, model);
                // A fresh Guid per create. The permanent delete below matches on this guid field.
                rosterPlanning.guid = Guid.NewGuid();
                await EmployeeRosterPlanningInsertAsync(rosterPlanning);
                return rosterPlanning;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error609, ex, null));
            }
        }
        /// <summary>
        /// No try block, so a missing planning surfaces as Error403 and an update failure as the
        /// wrapper's Error609.
        /// </summary>
        public async Task<EmployeeRosterPlanning> UpdateEmployeeRosterPlanningFromModelAsync(EmployeeRosterPlanningUpdateRequest model, Guid employeeGuid)
        {
            var rosterPlanning = await GetEmployeeRosterPlanningAsync(employeeGuid);
            rosterPlanning = await _scheduleFactory.PrepareEmployeeRosterPlanningUpdateRequestAsync(rosterPlanning, model);
            await EmployeeRosterPlanningUpdateAsync(rosterPlanning);
            return rosterPlanning;
        }
        public async Task DeleteEmployeeRosterPlanningAsync(Guid employeeGuid, bool deletePermentatly)
        {
            try
            {
                // ActiveOnly false lets inactive plannings be deleted. A missing one throws
                // Error403 inside the try, which the catch turns into Error609.
                var rosterPlanning = await GetEmployeeRosterPlanningAsync(employeeGuid, true, false);
                if (deletePermentatly)
                {
                    var rD = await _employeerosterplanningRepository.GetAllAsync(query =>
                    {
                        // The permanent branch matches the value against the planning's own guid
                        // field, the one set at creation, not against its EmployeeGuid.
                        query = query.Where(x => x.guid == employeeGuid);
                        return query;
                    }, true, false, false);

                    await _employeerosterplanningRepository.DeleteAsync(rD, true);
                }
                else
                {
                    // The soft branch deletes only the record returned by the getter.
                    await EmployeeRosterPlanningDeleteAsync(rosterPlanning, deletePermentatly);
                }
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error609, ex, null));
            }
        }

        #endregion

        #region Employee Proof Of IdentityDoc

        /// <summary>
        /// Insert wrapper for identity documents, with the same Error610 mapping as the other
        /// inserts.
        /// </summary>
        private async Task EmployeeProofOfIdentityDocInsertAsync(EmployeeProofOfIdentityDoc proof)
        {
            try
            {
                await _employeeproofofidentitydocsRepository.InsertAsync(proof);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error610, ex, null));
            }
        }
        /// <summary>
        /// Update wrapper. The error is built from ex.Message only.
        /// </summary>
        private async Task EmployeeProofOfIdentityDocUpdateAsync(EmployeeProofOfIdentityDoc proof)
        {
            try
            {
                await _employeeproofofidentitydocsRepository.UpdateAsync(proof);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.errorList.Response(ErrorCode.Error609, ex.Message).ToString());
            }
        }
        /// <summary>
        /// Delete wrapper. rDelete picks between soft and permanent deletion in the repository.
        /// </summary>
        private async Task EmployeeProofOfIdentityDocDeleteAsync(EmployeeProofOfIdentityDoc proof, bool rDelete)
        {
            try
            {
                await _employeeproofofidentitydocsRepository.DeleteAsync(proof, true, rDelete);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error611, ex, null));
            }
        }
        /// <summary>
        /// Looks the document up by its int id. An inactive document counts as missing unless
        /// ActiveOnly is false.
        /// </summary>
        public async Task<EmployeeProofOfIdentityDoc> GetEmployeeProofOfIdentityDocAsync(int id, bool ThrowException = true,
           bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var employeeproofofidentity = await
                _employeeproofofidentitydocsRepository.GetByIdAsync(id,
                    includeDeleted, ActiveOnly, DeletedOnly);
            if (employeeproofofidentity == null && ThrowException)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error403, null, null, "not found."));
            }
            return employeeproofofidentity;
        }
        /// <summary>
        /// Returns all documents in one unfiltered page, narrowed only by the command's deletion
        /// and activity flags.
        /// </summary>
        public async Task<IPagedList<EmployeeProofOfIdentityDoc>> GetAllEmployeeProofOfIdentityDocAsync(EmployeeProofOfIdentityDocSearchCommand command)
        {
            var employeeproofofidentity = await _employeeproofofidentitydocsRepository.GetAllPagedAsync
                (
                    query =>
                    {
                        return query;
                    },
                pageIndex: 0,
                pageSize: int.MaxValue,
                getOnlyTotalCount: false, includeDeleted: command.IncludeDeleted, activeOnly: command.ActiveOnly, deletedOnly: command.DeletedOnly
                );
            return employeeproofofidentity;
        }
        /// <summary>
        /// Builds the document through the factory from a null start and inserts it. An insert
        /// failure (Error610) is rewrapped as Error609 by the catch.
        /// </summary>
        public async Task<EmployeeProofOfIdentityDoc> CreateEmployeeProofOfIdentityDocAsync(
            EmployeeProofOfIdentityDocUpdateRequest model)
        {
            EmployeeProofOfIdentityDoc proof = null;
            try
            {

                proof = await _scheduleFactory.PrepareEmployeeProofOfIdentityDocFromUpdateModelAsync(proof, model);
                await EmployeeProofOfIdentityDocInsertAsync(proof);
                return proof;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error609, ex, null));
            }
        }
        /// <summary>
        /// Finds a document by the owning employee's Guid rather than by its own id.
        /// </summary>
        public async Task<EmployeeProofOfIdentityDoc> GetEmployeeProofOfIdentityDocByGuidAsync(Guid employeeGuid, bool ThrowException = true,
           bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            // The inner join means a document is returned only when an employee row with the same
            // EmployeeGuid exists. If an employee has several documents, one of them is returned,
            // since the query sets no order.
            var employeeproofofidentity = await (from ewe in _employeeproofofidentitydocsRepository.Table
                                                 join er in _employeeRepository.Table on ewe.EmployeeGuid equals er.EmployeeGuid
                                                 where ewe.EmployeeGuid == employeeGuid
                                                 select new EmployeeProofOfIdentityDoc()
                                                 {
                                                     // The result is a new object holding only the listed
                                                     // fields, not the stored entity. Any other field on
                                                     // it keeps its default value when it is later passed
                                                     // to UpdateAsync.
                                                     Id = ewe.Id,
                                                     EmployeeGuid = ewe.EmployeeGuid,
                                                     IddocNo = ewe.IddocNo,
                                                     IddocFileName = ewe.IddocFileName,
                                                     IddocType = ewe.IddocType,
                                                     IssueDate = ewe.IssueDate,
                                                     ExpiryDate = ewe.ExpiryDate,
                                                     IsDefault = ewe.IsDefault,
                                                     PictureId = ewe.PictureId,
                                                     FileGuid = ewe.FileGuid,
                                                     FileUploadTimeUtc = ewe.FileUploadTimeUtc
                                                 }).FirstOrDefaultAsync();

            // If no document or no matching employee exists and ThrowException is true, Error403
            // is thrown; otherwise null is returned.
            if (employeeproofofidentity == null && ThrowException)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error403, null, null, "not found."));
            }
            return employeeproofofidentity;
        }

        /// <summary>
        /// The document must exist and be active, otherwise Error403 is thrown before the factory
        /// runs.
        /// </summary>
        public async Task<EmployeeProofOfIdentityDoc> UpdateEmployeeProofOfIdentityDocFromModelAsync(EmployeeProofOfIdentityDocUpdateRequest model, int id)
        {
            var proof = await GetEmployeeProofOfIdentityDocAsync(id);
            proof = await _scheduleFactory.PrepareEmployeeProofOfIdentityDocFromUpdateModelAsync(proof, model);
            await EmployeeProofOfIdentityDocUpdateAsync(proof);
            return proof;
        }

        /// <summary>
        /// Updates the document found by employee Guid. Because the lookup throws when nothing
        /// matches, proof is never null at the next line.
        /// </summary>
        public async Task<EmployeeProofOfIdentityDoc> UpdateEmployeeProofOfIdentityDocbyGuidAsync(EmployeeProofOfIdentityDocUpdateRequest model, Guid employeeGuid)
        {
            var proof = await GetEmployeeProofOfIdentityDocByGuidAsync(employeeGuid);
            // The stored Id and EmployeeGuid are copied onto the model before merging, so the
            // factory sees the stored keys instead of whatever the caller sent.
            model.Id = proof.Id;
            model.EmployeeGuid = proof.EmployeeGuid;
            proof = await _scheduleFactory.PrepareEmployeeProofOfIdentityDocFromUpdateModelAsync(proof, model);
            await EmployeeProofOfIdentityDocUpdateAsync(proof);
            return proof;
        }

        /// <summary>
        /// ActiveOnly false lets an inactive document be deleted. A missing id throws Error403,
        /// which the catch rewraps as Error609.
        /// </summary>
        public async Task DeleteEmployeeProofOfIdentityDocAsync(int id, bool deletePermentatly)
        {
            try
            {
                var proof = await GetEmployeeProofOfIdentityDocAsync(id, true, false);
                if (deletePermentatly)
                {
                    var d = await _employeeproofofidentitydocsRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.Id == id);
                        return query;
                    }, true, false, false);

                    // The permanent branch collects the rows with this id and removes them in one
                    // call.
                    await _employeeproofofidentitydocsRepository.DeleteAsync(d, true);
                }
                else
                {
                    // The soft branch deletes only the record found above, through the wrapper
                    // with rDelete false.
                    await EmployeeProofOfIdentityDocDeleteAsync(proof, deletePermentatly);
                }
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.Error609, ex, null));
            }
        }

        #endregion
    }
}
