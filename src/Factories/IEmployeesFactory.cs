/*
 * Declares the contract for turning the entity types of the employee, payroll, leave, insurance,
 * overtime and service-site groups into API models, and for applying update requests back onto
 * those entities. Every region except the last holds three async members with the same shape. A
 * list method takes a list model and an IList of entities, an update method takes an entity and a
 * request, and a single-item method takes a model and one entity. Each of these returns the type
 * of its first argument, so the caller hands in the object to fill and gets a filled object of
 * that type back. The search region instead takes one search object and returns a paged list of
 * that same type; the interface keeps no state and fixes no order between its members.
 */
using BlueSky.Core;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Models.Employees;
using SecuritySystem.Api.Models;
using SecuritySystem.Api.Models.Employees.EmployeeDepartment;

namespace SecuritySystem.Api.Factories
{
    /// <summary>
    /// Every member returns a Task, so a caller must await it before reading the result. The
    /// signatures do not say whether the returned object is the same instance that was passed in,
    /// so callers should keep and use the returned value rather than expect the argument to have
    /// been changed in place.
    /// </summary>
    public interface IEmployeesFactory
    {
        #region EmployeeSite Association
        /// <summary>
        /// The methods under this region work on EmployeeAttendance records. The list method
        /// receives the caller's list model together with the attendances to show, and returns a
        /// list model of the same type.
        /// </summary>
        Task<EmployeeAttendanceListModel> PrepareEmployeeAttendanceListModelAsync(EmployeeAttendanceListModel models,
            IList<EmployeeAttendance> attendances);

        /// <summary>
        /// Takes an existing EmployeeAttendance and an update request, and returns an
        /// EmployeeAttendance. This group names the step FromUpdateModel where most groups say
        /// UpdateRequest, but the shape of the call is the same.
        /// </summary>
        Task<EmployeeAttendance> PrepareEmployeeAttendanceFromUpdateModelAsync(EmployeeAttendance attendance, EmployeeAttendanceUpdateRequestModel model);
        /// <summary>
        /// Covers one attendance record, where the list method above covers many, and returns an
        /// EmployeeAttendanceModel.
        /// </summary>
        Task<EmployeeAttendanceModel> PrepareEmployeeAttendanceModelAsync(EmployeeAttendanceModel model, EmployeeAttendance attendance);
        #endregion
        #region System General Def

        /// <summary>
        /// Pairs the SystemGeneralDef entity with SystemGeneralDefListModel. The list parameter is
        /// named sysgen even though it holds many entities.
        /// </summary>
        Task<SystemGeneralDefListModel> PrepareSystemGeneralDefListModelAsync(SystemGeneralDefListModel models, IList<SystemGeneralDef> sysgen);

        /// <summary>
        /// The request type here is SystemGeneralDefUpdateRequest, with no Model suffix, unlike the
        /// attendance request above.
        /// </summary>
        Task<SystemGeneralDef> PrepareSystemGeneralDefUpdateRequestAsync(SystemGeneralDef sysgen, SystemGeneralDefUpdateRequest model);
        Task<SystemGeneralDefModel> PrepareSystemGeneralDefModelAsync(SystemGeneralDefModel model, SystemGeneralDef sysgen);

        #endregion

        #region Employee Skill

        /// <summary>
        /// The list parameter keeps the singular name skill although it is an IList of
        /// EmployeeSkill.
        /// </summary>
        Task<EmployeeSkillListModel> PrepareEmployeeSkillListModelAsync(EmployeeSkillListModel models, IList<EmployeeSkill> skill);

        Task<EmployeeSkill> PrepareEmployeeSkillUpdateRequestAsync(EmployeeSkill skill, EmployeeSkillUpdateRequest model);
        Task<EmployeeSkillModel> PrepareEmployeeSkillModelAsync(EmployeeSkillModel model, EmployeeSkill skill);

        #endregion

        #region Employee Status

        /// <summary>
        /// The status list model type is spelled EmployeeStatusLIstModel, with a capital I, and the
        /// entity is EmployeeStatusDef. Code that refers to these types must use these exact
        /// spellings.
        /// </summary>
        Task<EmployeeStatusLIstModel> PrepareEmployeeStatusListModelAsync(EmployeeStatusLIstModel models, IList<EmployeeStatusDef> status);

        Task<EmployeeStatusDef> PrepareEmployeeStatusUpdateRequestAsync(EmployeeStatusDef status, EmployeeStatusUpdateRequest model);
        Task<EmployeeStatusModel> PrepareEmployeeStatusModelAsync(EmployeeStatusModel model, EmployeeStatusDef status);

        #endregion


        #region Payroll

        /// <summary>
        /// Pairs the Payroll entity with PayrollListModel, PayrollModel and PayrollUpdateRequest,
        /// in the same three-step shape as the other groups.
        /// </summary>
        Task<PayrollListModel> PreparePayrollListModelAsync(PayrollListModel models, IList<Payroll> payroll);

        Task<Payroll> PreparePayrollUpdateRequestAsync(Payroll payroll, PayrollUpdateRequest model);
        Task<PayrollModel> PreparePayrollModelAsync(PayrollModel model, Payroll payroll);

        #endregion

        #region Department

        /// <summary>
        /// This group uses DepartmentDef as its entity but EmployeeDepartment model types. The same
        /// record therefore carries a Def name on the entity side and an Employee name on the model
        /// side.
        /// </summary>
        Task<EmployeeDepartmentListModel> PrepareEmployeeDepartmentListModelAsync(EmployeeDepartmentListModel models, IList<DepartmentDef> department);

        Task<DepartmentDef> PrepareEmployeeDepartmentUpdateRequestModelAsync(DepartmentDef department, EmployeeDepartmentUpdateRequestModel model);
        Task<EmployeeDepartmentModel> PrepareEmployeeDepartmentModelAsync(EmployeeDepartmentModel model, DepartmentDef department);

        #endregion

        #region Position

        /// <summary>
        /// Positions are held as DepartmentPositionDef and shown through EmployeePosition models.
        /// EmployeePositionChange further down is a separate group with its own entity.
        /// </summary>
        Task<EmployeePositionListModel> PrepareEmployeePositionListModelAsync(EmployeePositionListModel models, IList<DepartmentPositionDef> position);

        Task<DepartmentPositionDef> PrepareEmployeePositionUpdateRequestModelAsync(DepartmentPositionDef position, EmployeePositionUpdateRequestModel model);
        Task<EmployeePositionModel> PrepareEmployeePositionModelAsync(EmployeePositionModel model, DepartmentPositionDef position);

        #endregion

        #region OT Compensation

        /// <summary>
        /// The method names use the short prefix OTCompensation, while every type they touch is
        /// spelled OverTimeCompensationDef. A search by type name will therefore not find these
        /// method names.
        /// </summary>
        Task<OverTimeCompensationDefListModel> PrepareOTCompensationListModelAsync(OverTimeCompensationDefListModel models, IList<OverTimeCompensationDef> otcompensation);

        Task<OverTimeCompensationDef> PrepareOTCompensationUpdateRequestModelAsync(OverTimeCompensationDef otcompensation, OverTimeCompensationDefUpdateRequest model);
        Task<OverTimeCompensationDefModel> PrepareOTCompensationModelAsync(OverTimeCompensationDefModel model, OverTimeCompensationDef otcompensation);

        #endregion

        #region Insurance Provider

        /// <summary>
        /// Maps InsuranceProviderMaster entities. The EmployeeInsurance group further down has its
        /// own entity and members.
        /// </summary>
        Task<InsuranceProviderMasterListModel> PrepareInsuranceProviderMasterListModelAsync(InsuranceProviderMasterListModel models, IList<InsuranceProviderMaster> insuranceprovider);

        Task<InsuranceProviderMaster> PrepareInsuranceProviderMasterUpdateRequestModelAsync(InsuranceProviderMaster insuranceprovider, InsuranceProviderMasterUpdateRequest model);
        Task<InsuranceProviderMasterModel> PrepareInsuranceProviderMasterModelAsync(InsuranceProviderMasterModel model, InsuranceProviderMaster insuranceprovider);

        #endregion

        #region Insurance Scheme

        /// <summary>
        /// The method names say Scheme, while every type they use is spelled InsuranceSchmemeMaster
        /// or starts with it. Both spellings must be kept as they stand when calling or
        /// implementing these members.
        /// </summary>
        Task<InsuranceSchmemeMasterListModel> PrepareInsuranceSchemeListModelAsync(InsuranceSchmemeMasterListModel models, IList<InsuranceSchmemeMaster> insurancescheme);

        Task<InsuranceSchmemeMaster> PrepareInsuranceSchemeUpdateRequestModelAsync(InsuranceSchmemeMaster insurancescheme, InsuranceSchmemeMasterUpdateRequest model);
        Task<InsuranceSchmemeMasterModel> PrepareInsuranceSchemeModelAsync(InsuranceSchmemeMasterModel model, InsuranceSchmemeMaster insurancescheme);

        #endregion

        #region Employee IM

        /// <summary>
        /// The method names write IM in capitals, while the types write Im, as in EmployeeIm and
        /// EmployeeImListModel.
        /// </summary>
        Task<EmployeeImListModel> PrepareEmployeeIMListModelAsync(EmployeeImListModel models, IList<EmployeeIm> empim);

        Task<EmployeeIm> PrepareEmployeeIMUpdateRequestModelAsync(EmployeeIm empim, EmployeeImUpdateRequest model);
        Task<EmployeeImModel> PrepareEmployeeIMModelAsync(EmployeeImModel model, EmployeeIm empim);

        #endregion

        #region Employee Training
        /// <summary>
        /// The training entity type is spelled EmployeeTranning, while its model, list model and
        /// request types use Training.
        /// </summary>
        Task<EmployeeTrainingListModel> PrepareEmployeeTrainingListModelAsync(EmployeeTrainingListModel models, IList<EmployeeTranning> training);

        Task<EmployeeTranning> PrepareEmployeeTrainingUpdateRequestAsync(EmployeeTranning training, EmployeeTrainingUpdateRequest model);
       Task<EmployeeTrainingModel> PrepareEmployeeTrainingModelAsync(EmployeeTrainingModel model, EmployeeTranning training);
        #endregion

        #region Employee Accomodation Def

        /// <summary>
        /// Accommodation definitions and the EmployeeAccommodation records below form two separate
        /// groups, with separate entity types.
        /// </summary>
        Task<EmployeeAccommodationDefListModel> PrepareEmployeeAccommodationDefListModelAsync(EmployeeAccommodationDefListModel models, IList<EmployeeAccommodationDef> accodef);

        Task<EmployeeAccommodationDef> PrepareEmployeeAccommodationDefUpdateRequestAsync(EmployeeAccommodationDef accodef, EmployeeAccommodationDefUpdateRequest model);
        Task<EmployeeAccommodationDefModel> PrepareEmployeeAccommodationDefModelAsync(EmployeeAccommodationDefModel model, EmployeeAccommodationDef accodef);

        #endregion

        #region Employee Accomodation 

        /// <summary>
        /// The list parameter is spelled accomodation, with one m, while the types use
        /// Accommodation.
        /// </summary>
        Task<EmployeeAccommodationListModel> PrepareEmployeeAccommodationListModelAsync(EmployeeAccommodationListModel models, IList<EmployeeAccommodation> accomodation);

        Task<EmployeeAccommodation> PrepareEmployeeAccommodationUpdateRequestAsync(EmployeeAccommodation accomodation, EmployeeAccommodationUpdateRequest model);
        Task<EmployeeAccommodationModel> PrepareEmployeeAccommodationModelAsync(EmployeeAccommodationModel model, EmployeeAccommodation accomodation);

        #endregion

        #region Employee Family Contact 

        Task<EmployeeFamilyContactListModel> PrepareEmployeeFamilyContactListModelAsync(EmployeeFamilyContactListModel models, IList<EmployeeFamilyContact> familycontact);

        /// <summary>
        /// Returns the same EmployeeFamilyContact type it receives; the list parameter above is
        /// named familycontact in lower case.
        /// </summary>
        Task<EmployeeFamilyContact> PrepareEmployeeFamilyContactUpdateRequestAsync(EmployeeFamilyContact familyContact, EmployeeFamilyContactUpdateRequest model);
        /// <summary>
        /// Returns one family contact model.
        /// </summary>
        Task<EmployeeFamilyContactModel> PrepareEmployeeFamilyContactModelAsync(EmployeeFamilyContactModel model, EmployeeFamilyContact familyContact);

        #endregion

        #region Employee Performance Review

        /// <summary>
        /// The list method name ends in ModellAsync, with a double l, so callers must use that
        /// exact name.
        /// </summary>
        Task<EmployeePerformanceReviewListModel> PrepareEmployeePerformanceReviewListModellAsync(EmployeePerformanceReviewListModel models, IList<EmployeePerformanceReview> performanceReview);

        /// <summary>
        /// The update method leaves Review out of its name and takes
        /// EmployeePerformanceUpdateRequest. The entity and models carry PerformanceReview.
        /// </summary>
        Task<EmployeePerformanceReview> PrepareEmployeePerformanceUpdateRequestAsync(EmployeePerformanceReview performanceReview, EmployeePerformanceUpdateRequest model);
        Task<EmployeePerformanceReviewModel> PrepareEmployeePerformanceReviewModelAsync(EmployeePerformanceReviewModel model, EmployeePerformanceReview performanceReview);

        #endregion




        #region Employee Education

        /// <summary>
        /// The entity is EmployeeEducationHistory, while the models drop History.
        /// </summary>
        Task<EmployeeEducationListModel> PrepareEmployeeEducationListModelAsync(EmployeeEducationListModel models,
            IList<EmployeeEducationHistory> educations);
        /// <summary>
        /// Uses the FromUpdateModel naming and takes EmployeeEducationUpdateRequestModel, whose
        /// name ends in Model, unlike most request types in this interface.
        /// </summary>
        Task<EmployeeEducationHistory> PrepareEmployeeEducationFromUpdateModelAsync(EmployeeEducationHistory education, EmployeeEducationUpdateRequestModel model);
        Task<EmployeeEducationModel> PrepareEmployeeEducationModelAsync(EmployeeEducationModel model, EmployeeEducationHistory education);
        #endregion

        #region EmployeeInsurance Association

        /// <summary>
        /// Maps EmployeeInsurance entities, a type distinct from the provider and scheme masters
        /// above.
        /// </summary>
        Task<EmployeeInsuranceListModel> PrepareEmployeeInsuranceListModelAsync(EmployeeInsuranceListModel models,
            IList<EmployeeInsurance> employeeInsurances);
        /// <summary>
        /// The single-entity parameter is named employeeInsurances in the plural, though it is one
        /// EmployeeInsurance.
        /// </summary>
        Task<EmployeeInsurance> PrepareEmployeeInsuranceFromUpdateModelAsync(EmployeeInsurance employeeInsurances, EmployeeInsuranceUpdateRequest model);
        Task<EmployeeInsuranceModel> PrepareEmployeeInsuranceModelAsync(EmployeeInsuranceModel model, EmployeeInsurance employeeInsurances);
        #endregion

        #region Employee Salary
        
        /// <summary>
        /// Pairs EmployeeSalaryChange with its list model, model and
        /// EmployeeSalaryChangeUpdateRequest.
        /// </summary>
        Task<EmployeeSalaryChangeListModel> PrepareEmployeeSalaryChangeListModelAsync(EmployeeSalaryChangeListModel models, IList<EmployeeSalaryChange> salaryChange);
        /// <summary>
        /// Follows the FromUpdateModel naming, as the attendance, education, insurance and
        /// position-change groups do.
        /// </summary>
        Task<EmployeeSalaryChange> PrepareEmployeeSalaryChangeFromUpdateModelAsync(EmployeeSalaryChange salaryChange, EmployeeSalaryChangeUpdateRequest model);
        Task<EmployeeSalaryChangeModel> PrepareEmployeeSalaryChangeModelAsync(EmployeeSalaryChangeModel model, EmployeeSalaryChange salaryChange);
        #endregion

        #region EmployeePositionChange Association

        /// <summary>
        /// Maps EmployeePositionChange entities, which are separate from the DepartmentPositionDef
        /// positions above.
        /// </summary>
        Task<EmployeePositionChangeListModel> PrepareEmployeePositionChangeListModelAsync(EmployeePositionChangeListModel models,
            IList<EmployeePositionChange> positionChanges);
        Task<EmployeePositionChange> PrepareEmployeePositionChangeFromUpdateModelAsync(EmployeePositionChange positionChange, EmployeePositionChangeUpdateRequest model);
        Task<EmployeePositionChangeModel> PrepareEmployeePositionChangeModelAsync(EmployeePositionChangeModel model, EmployeePositionChange positionChange);
        #endregion

        #region EmployeePositionChangeApproval Association

        /// <summary>
        /// Approvals of position changes have their own entity, EmployeePositionChangeApproval, and
        /// their own list model.
        /// </summary>
        Task<EmployeePositionChangeApprovalListModel> PrepareEmployeePositionChangeApprovalListModelAsync(EmployeePositionChangeApprovalListModel models,
            IList<EmployeePositionChangeApproval> positionChangeApproval);
        /// <summary>
        /// Takes the approval entity and EmployeePositionChangeApprovalUpdateRequest, and returns
        /// the approval entity type.
        /// </summary>
        Task<EmployeePositionChangeApproval> PrepareEmployeePositionChangeApprovalFromUpdateModelAsync(
            EmployeePositionChangeApproval positionChangeApproval, EmployeePositionChangeApprovalUpdateRequest model);

        Task<EmployeePositionChangeApprovalModel> PrepareEmployeePositionChangeApprovalModelAsync(EmployeePositionChangeApprovalModel model, EmployeePositionChangeApproval positionChangeApproval);
        #endregion
        #region Service Site
        #region Service Site Master

        /// <summary>
        /// The Service Site region nests four groups: ServiceSiteMaster, ServiceSiteArea,
        /// ServiceSitePostPoint and EmployeeServiceSiteMapping, each with the usual three members.
        /// </summary>
        Task<ServiceSiteMasterListModel> PrepareServiceSiteMasterListModelAsync(ServiceSiteMasterListModel models, IList<ServiceSiteMaster> sitemaster);

        Task<ServiceSiteMaster> PrepareServiceSiteMasterUpdateRequestAsync(ServiceSiteMaster sitemaster, ServiceSiteMasterUpdateRequest model);
        Task<ServiceSiteMasterModel> PrepareServiceSiteMasterModelAsync(ServiceSiteMasterModel model, ServiceSiteMaster sitemaster);

        #endregion

        #region Service Site Areas

        /// <summary>
        /// The area method names and model types use the plural ServiceSiteAreas, while the entity
        /// is the singular ServiceSiteArea.
        /// </summary>
        Task<ServiceSiteAreasListModel> PrepareServiceSiteAreasListModelAsync(ServiceSiteAreasListModel models, IList<ServiceSiteArea> sitearea);

        Task<ServiceSiteArea> PrepareServiceSiteAreasUpdateRequestAsync(ServiceSiteArea sitearea, ServiceSiteAreasUpdateRequest model);
        Task<ServiceSiteAreasModel> PrepareServiceSiteAreasModelAsync(ServiceSiteAreasModel model, ServiceSiteArea sitearea);

        #endregion

        #region Service Site Post Point

        /// <summary>
        /// Maps ServiceSitePostPoint entities; the list parameter is named sitepostpoint.
        /// </summary>
        Task<ServiceSitePostPointListModel> PrepareServiceSitePostPointListModelAsync(ServiceSitePostPointListModel models, IList<ServiceSitePostPoint> sitepostpoint);

        Task<ServiceSitePostPoint> PrepareServiceSitePostPointUpdateRequestAsync(ServiceSitePostPoint sitepostpoint, ServiceSitePostPointUpdateRequest model);
        Task<ServiceSitePostPointModel> PrepareServiceSitePostPointModelAsync(ServiceSitePostPointModel model, ServiceSitePostPoint sitepostpoint);

        #endregion

        #region Employee Service Site Mapping

        /// <summary>
        /// Maps EmployeeServiceSiteMapping entities; the list parameter is named sitemapping.
        /// </summary>
        Task<EmployeeServiceSiteMappingListModel> PrepareEmployeeServiceSiteMappingListModelAsync(EmployeeServiceSiteMappingListModel models, IList<EmployeeServiceSiteMapping> sitemapping);

        Task<EmployeeServiceSiteMapping> PrepareEmployeeServiceSiteMappingUpdateRequestAsync(EmployeeServiceSiteMapping sitemapping, EmployeeServiceSiteMappingUpdateRequest model);
        Task<EmployeeServiceSiteMappingModel> PrepareEmployeeServiceSiteMappingModelAsync(EmployeeServiceSiteMappingModel model, EmployeeServiceSiteMapping sitemapping);

        #endregion
        #endregion
        #region EmployeeAllowancesDeductionItemDef Association

        /// <summary>
        /// The entity is EmployeeAllowancesDeductionItemDef, with Allowances, while its model, list
        /// model and request types use Allowance.
        /// </summary>
        Task<EmployeeAllowanceDeductionItemDefListModel> PrepareEmployeeAllowancesDeductionItemDefListModelAsync(EmployeeAllowanceDeductionItemDefListModel models,
            IList<EmployeeAllowancesDeductionItemDef> itemDefs);

        Task<EmployeeAllowancesDeductionItemDef> PrepareEmployeeAllowancesDeductionItemDefUpdateRequestAsync(EmployeeAllowancesDeductionItemDef itemDef, EmployeeAllowanceDeductionItemDefUpdateRequest model);
        Task<EmployeeAllowanceDeductionItemDefModel> PrepareEmployeeAllowancesDeductionItemDefModelAsync(EmployeeAllowanceDeductionItemDefModel model, EmployeeAllowancesDeductionItemDef itemDef);

        #endregion

        #region EmployeeAllowancesDeductionDef Association

        /// <summary>
        /// This method name starts with PrepareEEmployee, with two Es. It returns
        /// EmployeeDefaultAllowanceDeductionLIstModel and maps EmployeeDefaultAllowanceDeductionDef
        /// entities.
        /// </summary>
        Task<EmployeeDefaultAllowanceDeductionLIstModel> PrepareEEmployeeDefaultAllowanceDeductionLIstModelAsync(EmployeeDefaultAllowanceDeductionLIstModel models,
            IList<EmployeeDefaultAllowanceDeductionDef> defaultAllowanceDeductions);

        Task<EmployeeDefaultAllowanceDeductionDef> PrepareEmployeeDefaultAllowanceDeductionDefUpdateRequestAsync(EmployeeDefaultAllowanceDeductionDef defaultAllowanceDeduction, EmployeeDefaultAllowanceDeductionUpdateRequest model);
        Task<EmployeeDefaultAllowanceDeductionModel> PrepareEmployeeDefaultAllowanceDeductionModelAsync(EmployeeDefaultAllowanceDeductionModel model, EmployeeDefaultAllowanceDeductionDef defaultAllowanceDeduction);

        #endregion





        #region EmployeeRewardPenalty Association

        /// <summary>
        /// The method name says LIstModelAsync, but its return type is
        /// EmployeeRewardPenaltyListModel with a lower-case i.
        /// </summary>
        Task<EmployeeRewardPenaltyListModel> PrepareEmployeeRewardPenaltyLIstModelAsync(EmployeeRewardPenaltyListModel models,
            IList<EmployeeRewardPenalty> rewardPenalties);

        Task<EmployeeRewardPenalty> PrepareEmployeeRewardPenaltyUpdateRequestAsync(EmployeeRewardPenalty rewardPenalty, EmployeeRewardPenaltyUpdateRequest model);
        Task<EmployeeRewardPenaltyModel> PrepareEmployeeRewardPenaltyModelAsync(EmployeeRewardPenaltyModel model, EmployeeRewardPenalty rewardPenalty);

        #endregion

        #region EmployeeWagesMaster Association

        /// <summary>
        /// The method name uses LIst in the same way, while its types are
        /// EmployeeWagesMasterListModel and EmployeeWagesMaster.
        /// </summary>
        Task<EmployeeWagesMasterListModel> PrepareEmployeeWagesMasterLIstModelAsync(EmployeeWagesMasterListModel models,
            IList<EmployeeWagesMaster> wagesMasters);

        Task<EmployeeWagesMaster> PrepareEmployeeWagesMasterUpdateRequestAsync(EmployeeWagesMaster wagesMaster, EmployeeWagesMasterUpdateRequest model);
        Task<EmployeeWagesMasterModel> PrepareEmployeeWagesMasterModelAsync(EmployeeWagesMasterModel model, EmployeeWagesMaster wagesMaster);

        #endregion

        #region EmployeeWagesDetail Association

        /// <summary>
        /// The region is titled WagesDetail, but this group handles EmployeeWagesAllowanceDetail
        /// rows. Deduction detail rows have their own group below with parallel members.
        /// </summary>
        Task<EmployeeWagesAllowanceDetailListModel> PrepareEmployeeWagesAllowanceDetailListModelAsync(EmployeeWagesAllowanceDetailListModel models,
            IList<EmployeeWagesAllowanceDetail> wagesAllowances);

        Task<EmployeeWagesAllowanceDetail> PrepareEmployeeWagesAllowanceDetailUpdateRequestAsync(EmployeeWagesAllowanceDetail wagesAllowance, EmployeeWagesAllowanceDetailUpdateRequest model);
        Task<EmployeeWagesAllowanceDetailModel> PrepareEmployeeWagesAllowanceDetailModelAsync(EmployeeWagesAllowanceDetailModel model, EmployeeWagesAllowanceDetail wagesAllowance);

        #endregion

        #region EmployeeWagesDeductionDetail Association

        /// <summary>
        /// The method name uses LIst, while the return type is
        /// EmployeeWagesDeductionDetailListModel.
        /// </summary>
        Task<EmployeeWagesDeductionDetailListModel> PrepareEmployeeWagesDeductionDetailLIstModelAsync(EmployeeWagesDeductionDetailListModel models,
            IList<EmployeeWagesDeductionDetail> wagesDeductions);

        Task<EmployeeWagesDeductionDetail> PrepareEmployeeWagesDeductionDetailUpdateRequestAsync(EmployeeWagesDeductionDetail wagesDeduction, EmployeeWagesDeductionDetailUpdateRequest model);
        Task<EmployeeWagesDeductionDetailModel> PrepareEmployeeWagesDeductionDetailModelAsync(EmployeeWagesDeductionDetailModel model, EmployeeWagesDeductionDetail wagesDeduction);

        #endregion



        #region EmployeeLeave Association

        /// <summary>
        /// Maps EmployeeLeave entities. Leave types, leave approvals and annual leave history
        /// follow as separate groups.
        /// </summary>
        Task<EmployeeLeaveListModel> PrepareEmployeeLeaveListModelAsync(EmployeeLeaveListModel models, IList<EmployeeLeave> leave);

        /// <summary>
        /// The update step takes EmployeeLeaveUpdateRequestModel, whose name ends in Model.
        /// </summary>
        Task<EmployeeLeave> PrepareEmployeeLeaveUpdateRequestModelAsync(EmployeeLeave leave, EmployeeLeaveUpdateRequestModel model);
        Task<EmployeeLeaveModel> PrepareEmployeeLeaveModelAsync(EmployeeLeaveModel model, EmployeeLeave leave);

        #endregion

        #region LeaveTypeDef Association



        /// <summary>
        /// Maps LeaveTypeDef entities into LeaveTypeDefListModel.
        /// </summary>
        Task<LeaveTypeDefListModel> PrepareLeaveTypeDefListModelAsync(LeaveTypeDefListModel models, IList<LeaveTypeDef> leaveTypeDef);

        Task<LeaveTypeDef> PrepareLeaveTypeDefUpdateRequestAsync(LeaveTypeDef leaveTypeDef, LeaveTypeDefUpdateRequest model);
        Task<LeaveTypeDefModel> PrepareLeaveTypeDefModelAsync(LeaveTypeDefModel model, LeaveTypeDef leaveTypeDef);

        #endregion

        #region Employee Leave Approval
        /// <summary>
        /// Maps EmployeeLeaveApproval entities, a type separate from EmployeeLeave.
        /// </summary>
        Task<EmployeeLeaveApprovalListModel> PrepareEmployeeLeaveApprovalListModelAsync(EmployeeLeaveApprovalListModel models, IList<EmployeeLeaveApproval> leaveApproval);
        Task<EmployeeLeaveApproval> PrepareEmployeeLeaveApprovalUpdateRequestAsync(EmployeeLeaveApproval leaveApproval, EmployeeLeaveApprovalUpdateRequest model);

        Task<EmployeeLeaveApprovalModel> PrepareEmployeeLeaveApprovalModelAsync(EmployeeLeaveApprovalModel model, EmployeeLeaveApproval leaveApproval);

        #endregion


        #region EmployeeAnnualLeaveHistory Association


        /// <summary>
        /// The update and single-item methods below reuse the plural name annualLeaveHistories for
        /// one EmployeeAnnualLeaveHistory.
        /// </summary>
        Task<EmployeeAnnualLeaveHistoryListModel> PrepareEmployeeAnnualLeaveHistoryListModelAsync(EmployeeAnnualLeaveHistoryListModel models,
            IList<EmployeeAnnualLeaveHistory> annualLeaveHistories);

        Task<EmployeeAnnualLeaveHistory> PrepareEmployeeAnnualLeaveHistoryUpdateRequestAsync(EmployeeAnnualLeaveHistory annualLeaveHistories, EmployeeAnnualLeaveHistoryUpdateRequest model);
        Task<EmployeeAnnualLeaveHistoryModel> PrepareEmployeeAnnualLeaveHistoryModelAsync(EmployeeAnnualLeaveHistoryModel model, EmployeeAnnualLeaveHistory annualLeaveHistories);

        #endregion

        #region HolidayDef Association
        /// <summary>
        /// Maps HolidayDef entities into HolidayDefListModel.
        /// </summary>
        Task<HolidayDefListModel> PrepareHolidayDefListModelAsync(HolidayDefListModel models, IList<HolidayDef> holidayDef);

        Task<HolidayDef> PrepareHolidayDefUpdateRequestAsync(HolidayDef holidayDef, HolidayDefUpdateRequest model);
       Task<HolidayDefModel> PrepareHolidayDefModelAsync(HolidayDefModel model, HolidayDef holidayDef);

        #endregion



       
            #region Employee Over Time Approval

        /// <summary>
        /// Maps EmployeeOverTimeApproval entities.
        /// </summary>
        Task<EmployeeOverTimeApprovalListModel> PrepareEmployeeOverTimeApprovalListModelAsync(EmployeeOverTimeApprovalListModel models, IList<EmployeeOverTimeApproval> overTimeApproval);

        Task<EmployeeOverTimeApproval> PrepareEmployeeOverTimeApprovalUpdateRequestAsync(EmployeeOverTimeApproval overTimeApproval, EmployeeOverTimeApprovalUpdateRequest model);       
        Task<EmployeeOverTimeApprovalModel> PrepareEmployeeOverTimeApprovalModelAsync(EmployeeOverTimeApprovalModel model, EmployeeOverTimeApproval overTimeApproval);
        #endregion

        #region Employee Over Time approval Detail

        /// <summary>
        /// The region title mentions approval detail, but the types are EmployeeOverTimeDetail and
        /// its models.
        /// </summary>
        Task<EmployeeOverTimeDetailListModel> PrepareEmployeeOverTimeDetailListModelAsync(EmployeeOverTimeDetailListModel models, IList<EmployeeOverTimeDetail> overTimeDetail);

        Task<EmployeeOverTimeDetail> PrepareEmployeeOverTimeDetailUpdateRequestAsync(EmployeeOverTimeDetail overTimeDetail, EmployeeOverTimeDetailUpdateRequest model);
        Task<EmployeeOverTimeDetailModel> PrepareEmployeeOverTimeDetailModelAsync(EmployeeOverTimeDetailModel model, EmployeeOverTimeDetail overTimeDetail);

        #endregion
        #region Employee Taxation

        /// <summary>
        /// Maps EmployeeTaxation entities with EmployeeTaxationUpdateRequest.
        /// </summary>
        Task<EmployeeTaxationListModel> PrepareEmployeeTaxationListModelAsync(EmployeeTaxationListModel models, IList<EmployeeTaxation> taxation);

        Task<EmployeeTaxation> PrepareEmployeeTaxationUpdateRequestAsync(EmployeeTaxation taxation, EmployeeTaxationUpdateRequest model);
        Task<EmployeeTaxationModel> PrepareEmployeeTaxationModelAsync(EmployeeTaxationModel model, EmployeeTaxation taxation);

        #endregion




        #region Employee Work Expericance

        /// <summary>
        /// The work experience entity is spelled EmployeeWorkExperiance, while its models and
        /// request use Experience.
        /// </summary>
        Task<EmployeeWorkExperienceListModel> PrepareEmployeeWorkExperienceListModelAsync(EmployeeWorkExperienceListModel models, IList<EmployeeWorkExperiance> workExperience);

        Task<EmployeeWorkExperiance> PrepareEmployeeWorkExperienceUpdateRequestAsync(EmployeeWorkExperiance workExperience, EmployeeWorkExperienceUpdateRequest model);
        Task<EmployeeWorkExperienceModel> PrepareEmployeeWorkExperienceModelAsync(EmployeeWorkExperienceModel model, EmployeeWorkExperiance workExperience);
        #endregion

        #region Employee license

        /// <summary>
        /// The license entity is EmployeeLicenseCertification, while the models and request say
        /// LicenseCertificate.
        /// </summary>
        Task<EmployeeLicenseCertificateListModel> PrepareEmployeeLicenseCertificateListModelAsync(EmployeeLicenseCertificateListModel models, IList<EmployeeLicenseCertification> licenseCertificate);

        Task<EmployeeLicenseCertification> PrepareEmployeeLicenseCertificateUpdateRequestAsync(EmployeeLicenseCertification licenseCertificate, EmployeeLicenseCertificateUpdateRequest model);
        Task<EmployeeLicenseCertificateModel> PrepareEmployeeLicenseCertificateModelAsync(EmployeeLicenseCertificateModel model, EmployeeLicenseCertification licenseCertificate);
        #endregion

        #region Employee search

        /// <summary>
        /// The employees matching the fields of the search that are set, one page of them as the search asks.
        /// </summary>
        Task<IPagedList<EmployeeSearch>> PrepareEmployeeSearchModelAsync(EmployeeSearch command);
        /// <summary>
        /// Unlike the other members, the search methods take no model to fill. The search object
        /// passed in is also the element type of the paged result, so each result row has the same
        /// type as the query. StaffSearch works the same way as EmployeeSearch.
        /// </summary>
        Task<IPagedList<StaffSearch>> PrepareStaffSearchModelAsync(StaffSearch command);
        #endregion
    }
}
