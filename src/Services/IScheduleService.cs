/*
 * Declares the schedule operations as async calls returning domain entities. Each roster rule,
 * shift class, roster sequence, roster planning and proof-of-identity record has the same set of
 * operations. There is a single lookup by key with ThrowException, ActiveOnly, includeDeleted,
 * DeletedOnly and UpdateViewCount flags defaulted. There are paged list queries that take a search
 * command. Create and update take the same update request type that MappingProfile maps onto the
 * entity; update also takes the key separately. Delete takes a deletePermentatly flag.
 */
using BlueSky.Core;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Models;
using SecuritySystem.Api.Models.Employees;

namespace SecuritySystem.Api.Services
{
    /// <summary>
    /// Service contract for shifts, rosters and roster planning, and for the proof-of-identity documents;
    /// ScheduleService implements it.
    /// </summary>
    public interface IScheduleService
    {
        /// <summary>
        /// The flag defaults (throw, active only, no deleted rows, no view count update) apply to
        /// every Get method below unless a caller overrides them.
        /// </summary>
        Task<ScheduleRosterRule> GetScheduleRoasterRuleAsync(string RosterCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        Task<IPagedList<ScheduleRosterRule>> GetAllScheduleRoasterRuleAsync(ScheduleRosterRuleSearchCommand command);
        Task<IPagedList<ScheduleRosterRuleSearch>> GetAllScheduleRoasterRuleSearchAsync(ScheduleRosterRuleSearch command);
        /// <summary>
        /// Unlike its sibling above, this one takes only a RosterCode, not a search command, yet
        /// still returns a paged list.
        /// </summary>
        Task<IPagedList<ScheduleRosterRule>> GetAllScheduleRoasterRuleAsync1(string RosterCode);
        Task<ScheduleRosterRule> CreateScheduleRoasterRuleAsync(ScheduleRosterRuleUpdateRequest model);
        Task<ScheduleRosterRule> UpdateScheduleRoasterRuleFromModelAsync(ScheduleRosterRuleUpdateRequest model, string RosterCode);
        Task DeletScheduleRoasterRuleAsync(string RosterCode, bool deletePermentatly);
        Task<ScheduleClassDef> GetScheduleClassDefAsync(string SclassCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        Task<IPagedList<ScheduleClassDef>> GetAllScheduleClassDefAsync(ScheduleClassDefSearchCommand command);
        Task<IPagedList<ScheduleClassDef>> GetAllScheduleClassDefSearchAsync(ScheduleClassDefSearchCommand command);
        Task<ScheduleClassDef> CreateScheduleClassDefAsync(ScheduleClassDefUpdateRequest model);
        Task<ScheduleClassDef> UpdateSScheduleClassDefFromModelAsync(ScheduleClassDefUpdateRequest model, string SclassCode);
        Task DeletScheduleClassDefAsync(string SclassCode, bool deletePermentatly);
        /// <summary>
        /// The sequence is fetched as a single row by SSequenceCode. Create and update, however,
        /// work on the whole IList of rows for one code, matching the list-to-list converter in
        /// MappingProfile.
        /// </summary>
        Task<ScheduleRosterSequence> GetScheduleRosterSequenceAsync(string SSequenceCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        Task<IPagedList<ScheduleRosterSequence>> GetAllScheduleRosterSequenceAsync(ScheduleRosterSequenceSearchCommand command);
        Task<IPagedList<ScheduleRosterSequence>> GetAllScheduleRosterSequenceSearchAsync(SearchListScheduleRosterSequenceCommand command);
        Task<IList<ScheduleRosterSequence>> CreateScheduleRosterSequenceAsync(ScheduleRosterSequenceUpdateRequest model);
        Task<IList<ScheduleRosterSequence>> UpdateScheduleRosterSequenceFromModelAsync(ScheduleRosterSequenceUpdateRequest model, string SSequenceCode);
        Task DeleteScheduleRosterSequenceAsync(string SSequenceCode, bool deletePermentatly);
        /// <summary>
        /// Roster planning is looked up, updated and deleted by an employee Guid. The profile's
        /// request map keeps guid, EmployeeGuid and RosterDate from being blanked by an empty body
        /// value.
        /// </summary>
        Task<EmployeeRosterPlanning> GetEmployeeRosterPlanningAsync(Guid EmployeeGuid, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        Task<IPagedList<EmployeeRosterPlanning>> GetAllEmployeeRosterPlanningAsync(EmployeeRosterPlanningSearchCommand command);
        Task<IPagedList<SearchEmployeeRosterPlanning>> GetAllEmployeeRosterPlanningSearchAsync(SearchEmployeeRosterPlanning command);
        Task<EmployeeRosterPlanning> CreateEmployeeRosterPlanningAsync(EmployeeRosterPlanningUpdateRequest model);
        Task<EmployeeRosterPlanning> UpdateEmployeeRosterPlanningFromModelAsync(EmployeeRosterPlanningUpdateRequest model, Guid employeeGuid);
        Task DeleteEmployeeRosterPlanningAsync(Guid employeeGuid, bool deletePermentatly);
        /// <summary>
        /// Proof-of-identity documents have two access paths, by int id and by employee Guid. Each
        /// path has its own get and update, while delete goes by id only.
        /// </summary>
        Task<EmployeeProofOfIdentityDoc> GetEmployeeProofOfIdentityDocAsync(int id, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        Task<IPagedList<EmployeeProofOfIdentityDoc>> GetAllEmployeeProofOfIdentityDocAsync(EmployeeProofOfIdentityDocSearchCommand command);
        Task<EmployeeProofOfIdentityDoc> CreateEmployeeProofOfIdentityDocAsync(EmployeeProofOfIdentityDocUpdateRequest model);
        Task<EmployeeProofOfIdentityDoc> GetEmployeeProofOfIdentityDocByGuidAsync(Guid employeeGuid, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        Task<EmployeeProofOfIdentityDoc> UpdateEmployeeProofOfIdentityDocFromModelAsync(EmployeeProofOfIdentityDocUpdateRequest model, int id);
        Task<EmployeeProofOfIdentityDoc> UpdateEmployeeProofOfIdentityDocbyGuidAsync(EmployeeProofOfIdentityDocUpdateRequest model, Guid employeeGuid);
        Task DeleteEmployeeProofOfIdentityDocAsync(int id, bool deletePermentatly);
    }
}
