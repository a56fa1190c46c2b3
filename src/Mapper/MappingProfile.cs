/*
 * Registers the maps the factories pass to IMapper.Map, grouped by factory, mostly in pairs: a
 * request-to-entity map that copies an update body onto an entity, and an entity-to-model map for
 * responses. The constructor runs the three group methods. Most request maps go through
 * CreateUpdateMap, which guards the named key members with IsEmptyKey, so a blank key in a body
 * leaves the entity's key as it was. The training and work-experience request maps use plain
 * CreateMap. The roster sequence map is a custom converter over a list, and the two search result
 * types only map outward.
 */
using System;
using System.Collections.Generic;
using AutoMapper;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Models;
using SecuritySystem.Api.Models.Employees;

namespace SecuritySystem.Api.Mapper
{
    /// <summary>
    /// AutoMapper maps used by the factories: one map per source/destination pair passed to
    /// IMapper.Map. Domain-to-model maps build response models; update-request-to-domain maps are
    /// applied onto an entity that the service either loaded (update) or the factory created
    /// (create). Startup picks this profile up through AddAutoMapper's assembly scan.
    /// </summary>
    public class MappingProfile : Profile
    {
        #region Ctor

        /// <summary>
        /// All type pairs are registered while AutoMapper builds its configuration. A request or
        /// model type that none of the three groups registers has no map, so IMapper.Map fails for
        /// it at runtime.
        /// </summary>
        public MappingProfile()
        {
            CreateEmployeesFactoryMaps();
            CreateScheduleFactoryMaps();
            CreateEmployeeProfilingFactoryMaps();
        }

        #endregion

        #region EmployeesFactory

        private void CreateEmployeesFactoryMaps()
        {
            // The key is the pair EmployeeGuid plus AttendedDate. For example, an update body
            // whose AttendedDate is DateTime.MinValue skips only that member: the loaded date
            // stays, and every other field in the body is still copied.
            CreateUpdateMap<EmployeeAttendanceUpdateRequestModel, EmployeeAttendance>(nameof(EmployeeAttendance.EmployeeGuid), nameof(EmployeeAttendance.AttendedDate));
            CreateMap<EmployeeAttendance, EmployeeAttendanceModel>();

            CreateUpdateMap<EmployeeStatusUpdateRequest, EmployeeStatusDef>(nameof(EmployeeStatusDef.StatusId));
            CreateMap<EmployeeStatusDef, EmployeeStatusModel>();

            CreateUpdateMap<PayrollUpdateRequest, Payroll>(nameof(Payroll.Id));
            CreateMap<Payroll, PayrollModel>();

            // Each key member is checked on its own. A body with DefineType set and DefineKey
            // blank writes DefineType and leaves DefineKey as loaded.
            CreateUpdateMap<SystemGeneralDefUpdateRequest, SystemGeneralDef>(nameof(SystemGeneralDef.DefineType), nameof(SystemGeneralDef.DefineKey));
            CreateMap<SystemGeneralDef, SystemGeneralDefModel>();

            // An Id of 0 is the default of int, so it counts as no key and never replaces the
            // loaded Id.
            CreateUpdateMap<EmployeeSkillUpdateRequest, EmployeeSkill>(nameof(EmployeeSkill.Id));
            CreateMap<EmployeeSkill, EmployeeSkillModel>();

            CreateUpdateMap<EmployeeDepartmentUpdateRequestModel, DepartmentDef>(nameof(DepartmentDef.DepartmentCode));
            CreateMap<DepartmentDef, EmployeeDepartmentModel>();

            CreateUpdateMap<EmployeePositionUpdateRequestModel, DepartmentPositionDef>(nameof(DepartmentPositionDef.DeparmentCode), nameof(DepartmentPositionDef.PositionCode));
            CreateMap<DepartmentPositionDef, EmployeePositionModel>();

            CreateUpdateMap<OverTimeCompensationDefUpdateRequest, OverTimeCompensationDef>(nameof(OverTimeCompensationDef.OtcompensationCode));
            CreateMap<OverTimeCompensationDef, OverTimeCompensationDefModel>();

            CreateUpdateMap<InsuranceProviderMasterUpdateRequest, InsuranceProviderMaster>(nameof(InsuranceProviderMaster.InsuranceProviderCode));
            CreateMap<InsuranceProviderMaster, InsuranceProviderMasterModel>();

            CreateUpdateMap<InsuranceSchmemeMasterUpdateRequest, InsuranceSchmemeMaster>(nameof(InsuranceSchmemeMaster.InsuranceProviderCode), nameof(InsuranceSchmemeMaster.InsuranceSchemeNo));
            CreateMap<InsuranceSchmemeMaster, InsuranceSchmemeMasterModel>();

            // On create, a non-zero id sent in the body (the file tests send 1 and 2) passes the
            // condition and becomes the new entity's Id.
            CreateUpdateMap<EmployeeImUpdateRequest, EmployeeIm>(nameof(EmployeeIm.Id));
            CreateMap<EmployeeIm, EmployeeImModel>();

            // The request carries no Id, so the key is never written from the body.
            CreateMap<EmployeeTrainingUpdateRequest, EmployeeTranning>();
            CreateMap<EmployeeTranning, EmployeeTrainingModel>();

            CreateUpdateMap<EmployeeAccommodationDefUpdateRequest, EmployeeAccommodationDef>(nameof(EmployeeAccommodationDef.AccommodationCode));
            CreateMap<EmployeeAccommodationDef, EmployeeAccommodationDefModel>();

            CreateUpdateMap<EmployeeAccommodationUpdateRequest, EmployeeAccommodation>(nameof(EmployeeAccommodation.Id));
            CreateMap<EmployeeAccommodation, EmployeeAccommodationModel>();

            CreateUpdateMap<EmployeeFamilyContactUpdateRequest, EmployeeFamilyContact>(nameof(EmployeeFamilyContact.Id));
            CreateMap<EmployeeFamilyContact, EmployeeFamilyContactModel>();

            CreateUpdateMap<EmployeePerformanceUpdateRequest, EmployeePerformanceReview>(nameof(EmployeePerformanceReview.Id));
            CreateMap<EmployeePerformanceReview, EmployeePerformanceReviewModel>();

            CreateUpdateMap<EmployeeEducationUpdateRequestModel, EmployeeEducationHistory>(nameof(EmployeeEducationHistory.Id));
            CreateMap<EmployeeEducationHistory, EmployeeEducationModel>();

            CreateUpdateMap<EmployeeInsuranceUpdateRequest, EmployeeInsurance>(nameof(EmployeeInsurance.Id));
            CreateMap<EmployeeInsurance, EmployeeInsuranceModel>();

            CreateUpdateMap<EmployeeSalaryChangeUpdateRequest, EmployeeSalaryChange>(nameof(EmployeeSalaryChange.Id));
            CreateMap<EmployeeSalaryChange, EmployeeSalaryChangeModel>();

            CreateUpdateMap<EmployeePositionChangeUpdateRequest, EmployeePositionChange>(nameof(EmployeePositionChange.Id));
            CreateMap<EmployeePositionChange, EmployeePositionChangeModel>();

            CreateUpdateMap<EmployeePositionChangeApprovalUpdateRequest, EmployeePositionChangeApproval>(nameof(EmployeePositionChangeApproval.ApprovalGuid));
            CreateMap<EmployeePositionChangeApproval, EmployeePositionChangeApprovalModel>();

            CreateUpdateMap<ServiceSiteMasterUpdateRequest, ServiceSiteMaster>(nameof(ServiceSiteMaster.SiteCode));
            CreateMap<ServiceSiteMaster, ServiceSiteMasterModel>();

            CreateUpdateMap<ServiceSiteAreasUpdateRequest, ServiceSiteArea>(nameof(ServiceSiteArea.SiteCode), nameof(ServiceSiteArea.SiteAreaCode));
            CreateMap<ServiceSiteArea, ServiceSiteAreasModel>();

            // Three key members, each guarded separately, so a body may fill any subset of
            // SiteCode, SiteAreaCode and PostPointCode without blanking the others.
            CreateUpdateMap<ServiceSitePostPointUpdateRequest, ServiceSitePostPoint>(nameof(ServiceSitePostPoint.SiteCode), nameof(ServiceSitePostPoint.SiteAreaCode), nameof(ServiceSitePostPoint.PostPointCode));
            CreateMap<ServiceSitePostPoint, ServiceSitePostPointModel>();

            // guid is what the repository finds the row by (GetByIdAsync(Guid)), so it is kept too.
            CreateUpdateMap<EmployeeServiceSiteMappingUpdateRequest, EmployeeServiceSiteMapping>(nameof(EmployeeServiceSiteMapping.guid), nameof(EmployeeServiceSiteMapping.EmployeeGuid), nameof(EmployeeServiceSiteMapping.SiteCode), nameof(EmployeeServiceSiteMapping.SiteAreaCode), nameof(EmployeeServiceSiteMapping.PostPointCode));
            CreateMap<EmployeeServiceSiteMapping, EmployeeServiceSiteMappingModel>();

            CreateUpdateMap<EmployeeAllowanceDeductionItemDefUpdateRequest, EmployeeAllowancesDeductionItemDef>(nameof(EmployeeAllowancesDeductionItemDef.AditemCode));
            CreateMap<EmployeeAllowancesDeductionItemDef, EmployeeAllowanceDeductionItemDefModel>();

            CreateUpdateMap<EmployeeDefaultAllowanceDeductionUpdateRequest, EmployeeDefaultAllowanceDeductionDef>(nameof(EmployeeDefaultAllowanceDeductionDef.Id));
            CreateMap<EmployeeDefaultAllowanceDeductionDef, EmployeeDefaultAllowanceDeductionModel>();

            CreateUpdateMap<EmployeeRewardPenaltyUpdateRequest, EmployeeRewardPenalty>(nameof(EmployeeRewardPenalty.Id));
            CreateMap<EmployeeRewardPenalty, EmployeeRewardPenaltyModel>();

            CreateUpdateMap<EmployeeWagesMasterUpdateRequest, EmployeeWagesMaster>(nameof(EmployeeWagesMaster.EmployeeGuid), nameof(EmployeeWagesMaster.WagesDateCode));
            CreateMap<EmployeeWagesMaster, EmployeeWagesMasterModel>();

            // A RecId of 0 in the body is skipped, so on create RecId stays at its default. The
            // SQLite context gives that column a SQL default for this case; LeaveId below is
            // handled the same way.
            CreateUpdateMap<EmployeeWagesAllowanceDetailUpdateRequest, EmployeeWagesAllowanceDetail>(nameof(EmployeeWagesAllowanceDetail.EmployeeGuid), nameof(EmployeeWagesAllowanceDetail.WagesDateCode), nameof(EmployeeWagesAllowanceDetail.RecId));
            CreateMap<EmployeeWagesAllowanceDetail, EmployeeWagesAllowanceDetailModel>();

            CreateUpdateMap<EmployeeWagesDeductionDetailUpdateRequest, EmployeeWagesDeductionDetail>(nameof(EmployeeWagesDeductionDetail.EmployeeGuid), nameof(EmployeeWagesDeductionDetail.WagesDateCode), nameof(EmployeeWagesDeductionDetail.RecId));
            CreateMap<EmployeeWagesDeductionDetail, EmployeeWagesDeductionDetailModel>();

            CreateUpdateMap<EmployeeLeaveUpdateRequestModel, EmployeeLeave>(nameof(EmployeeLeave.EmployeeGuid), nameof(EmployeeLeave.LeaveDate), nameof(EmployeeLeave.LeaveId));
            CreateMap<EmployeeLeave, EmployeeLeaveModel>();

            CreateUpdateMap<LeaveTypeDefUpdateRequest, LeaveTypeDef>(nameof(LeaveTypeDef.LeaveTypeCode));
            CreateMap<LeaveTypeDef, LeaveTypeDefModel>();

            CreateUpdateMap<EmployeeLeaveApprovalUpdateRequest, EmployeeLeaveApproval>(nameof(EmployeeLeaveApproval.guid));
            CreateMap<EmployeeLeaveApproval, EmployeeLeaveApprovalModel>();

            CreateUpdateMap<EmployeeAnnualLeaveHistoryUpdateRequest, EmployeeAnnualLeaveHistory>(nameof(EmployeeAnnualLeaveHistory.EmployeeGuid), nameof(EmployeeAnnualLeaveHistory.LeaveDate));
            CreateMap<EmployeeAnnualLeaveHistory, EmployeeAnnualLeaveHistoryModel>();

            CreateUpdateMap<HolidayDefUpdateRequest, HolidayDef>(nameof(HolidayDef.HolidaySet), nameof(HolidayDef.HolidayDate));
            CreateMap<HolidayDef, HolidayDefModel>();

            CreateUpdateMap<EmployeeOverTimeApprovalUpdateRequest, EmployeeOverTimeApproval>(nameof(EmployeeOverTimeApproval.OtapplyCode));
            CreateMap<EmployeeOverTimeApproval, EmployeeOverTimeApprovalModel>();

            CreateUpdateMap<EmployeeOverTimeDetailUpdateRequest, EmployeeOverTimeDetail>(nameof(EmployeeOverTimeDetail.OtapplyCode), nameof(EmployeeOverTimeDetail.EmployeeGuid));
            CreateMap<EmployeeOverTimeDetail, EmployeeOverTimeDetailModel>();

            CreateUpdateMap<EmployeeTaxationUpdateRequest, EmployeeTaxation>(nameof(EmployeeTaxation.TaxationCode));
            CreateMap<EmployeeTaxation, EmployeeTaxationModel>();

            // The request carries no Id, so the key is never written from the body.
            CreateMap<EmployeeWorkExperienceUpdateRequest, EmployeeWorkExperiance>();
            CreateMap<EmployeeWorkExperiance, EmployeeWorkExperienceModel>();

            CreateUpdateMap<EmployeeLicenseCertificateUpdateRequest, EmployeeLicenseCertification>(nameof(EmployeeLicenseCertification.Id));
            CreateMap<EmployeeLicenseCertification, EmployeeLicenseCertificateModel>();
        }

        #endregion

        #region ScheduleFactory

        /// <summary>
        /// Maps for the schedule factory. The roster sequence pair is the only map here whose
        /// destination is a collection rather than a single entity.
        /// </summary>
        private void CreateScheduleFactoryMaps()
        {
            CreateUpdateMap<ScheduleRosterRuleUpdateRequest, ScheduleRosterRule>(nameof(ScheduleRosterRule.RosterCode));
            CreateMap<ScheduleRosterRule, ScheduleRosterRuleModel>();

            CreateUpdateMap<ScheduleClassDefUpdateRequest, ScheduleClassDef>(nameof(ScheduleClassDef.SclassCode));
            CreateMap<ScheduleClassDef, ScheduleClassDefModel>();

            // Applies each ScheduleRosterSequenceList item to the row with the same Day and SclassCode
            // (the row's key within its sequence): IsHalfDay and MustSubstitute. The service hands in
            // the rows of one sequence code (loaded on update, built from the same items on create).
            CreateMap<ScheduleRosterSequenceUpdateRequest, IList<ScheduleRosterSequence>>()
                .ConvertUsing((request, sequences) =>
                {
                    // A null list counts as empty, and the rows come back unchanged. The converter
                    // never adds or removes rows: rows no item matches keep their flags, and an
                    // item that matches no row is ignored. When two items share a Day and
                    // SclassCode, the later item's flags win. Example: items (Day 1, A, half day)
                    // and (Day 2, A) against rows Day 1/A and Day 3/A change only the Day 1 row.
                    foreach (var item in request.ScheduleRosterSequenceList ?? new List<ScheduleRosterSequence>())
                        foreach (var row in sequences.Where(r => r.Day == item.Day && r.SclassCode == item.SclassCode))
                        {
                            row.IsHalfDay = item.IsHalfDay;
                            row.MustSubstitute = item.MustSubstitute;
                        }
                    // Returns the same list that came in as the destination, so the caller's rows
                    // carry the new flags. The converter therefore depends on Map being given that
                    // list as its destination.
                    return sequences;
                });
            CreateMap<ScheduleRosterSequence, ScheduleRosterSequenceModel>();

            // guid is what the repository finds the row by (GetByIdAsync(Guid)), so it is kept too.
            CreateUpdateMap<EmployeeRosterPlanningUpdateRequest, EmployeeRosterPlanning>(nameof(EmployeeRosterPlanning.guid), nameof(EmployeeRosterPlanning.EmployeeGuid), nameof(EmployeeRosterPlanning.RosterDate));
            CreateMap<EmployeeRosterPlanning, EmployeeRosterPlanningModel>();

            CreateUpdateMap<EmployeeProofOfIdentityDocUpdateRequest, EmployeeProofOfIdentityDoc>(nameof(EmployeeProofOfIdentityDoc.Id));
            CreateMap<EmployeeProofOfIdentityDoc, EmployeeProofOfIdentityDocModel>();
        }

        #endregion

        #region EmployeeProfilingFactory

        /// <summary>
        /// Maps for the employee profiling factory. EmployeeMaster's request map guards only
        /// EmployeeGuid.
        /// </summary>
        private void CreateEmployeeProfilingFactoryMaps()
        {
            CreateUpdateMap<EmployeeUpdateRequestModel, EmployeeMaster>(nameof(EmployeeMaster.EmployeeGuid));
            CreateMap<EmployeeMaster, EmployeeModel>();

            // Search results are only read out, so they get model maps and no request map.
            CreateMap<EmployeeSearch, EmployeeSearchModel>();
            CreateMap<StaffSearch, StaffSearchModel>();
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Creates the map for applying an update request onto an entity. The given key members are
        /// written only when the request carries a value for them: on update the service has
        /// already loaded the entity by the key from the route, and an empty key field in the body
        /// must not overwrite it. On create the entity is new, so a key sent in the body still
        /// flows. All other members map as usual.
        /// </summary>
        private IMappingExpression<TRequest, TEntity> CreateUpdateMap<TRequest, TEntity>(params string[] keyMembers)
        {
            // Example: CreateUpdateMap<PayrollUpdateRequest, Payroll>("Id") maps every member with
            // a matching name, as a plain CreateMap would, and then adds a condition on Id alone.
            var map = CreateMap<TRequest, TEntity>();

            foreach (var keyMember in keyMembers)
                map.ForMember(keyMember, options => options.Condition((request, entity, value) => !IsEmptyKey(value)));

            // The expression is returned so more member settings could be chained, though the
            // calls in this class discard it.
            return map;
        }

        /// <summary>
        /// Null, a blank string or the default of a value type (0, Guid.Empty, DateTime.MinValue)
        /// counts as "no key given".
        /// </summary>
        private static bool IsEmptyKey(object value) => value switch
        {
            null => true,
            string text => string.IsNullOrWhiteSpace(text),
            _ when value.GetType().IsValueType => value.Equals(Activator.CreateInstance(value.GetType())),
            _ => false
        };

        #endregion
    }
}
