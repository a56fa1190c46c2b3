/*
 * Declares the asynchronous contract for one service that reads and writes employee records and
 * the lookup and setup tables around them, from attendance and payroll through insurance, service
 * sites, wages, leave and taxation. Most entity groups share one shape: a single-record getter
 * keyed by a Guid, int or string and five bool flags, a paged search that takes one search
 * command, a create from a request model, an update that takes that model plus the key, and a
 * delete that takes the key and a bool. Several groups add a getter keyed by an employee Guid that
 * returns an IList instead of a page. The department and position groups stop at create. Nothing
 * in the signatures links one call to another or fixes an order, so each member can be awaited on
 * its own.
 */
using AutoMapper;
using BlueSky.Core;
using BlueSky.Data;


using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using System.Numerics;
using Microsoft.Extensions.Options;
using System.Net.NetworkInformation;
using Microsoft.AspNetCore.Authentication;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Models.Employees;
using SecuritySystem.Api.Models;

namespace SecuritySystem.Api.Services
{
    /// <summary>
    /// The optional flag defaults are declared on these signatures, so a call made through this
    /// interface takes its defaults from here and not from any default an implementing class
    /// declares. For example, GetPayrollAsync(5) compiles as GetPayrollAsync(5, true, true, false,
    /// false, false). Changing a default here changes every caller that omits that argument once it
    /// is recompiled.
    /// </summary>
    public interface IEmployeeService
    {
        //Employee Attedance Custom Function
        Task<EmployeeAttendance> GetEmployeeAttendanceAsync(System.Guid EmployeeGuid, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// The search command is the only input. Unlike the single-record getter, it has no
        /// separate key or flag parameters, so any filtering, paging or active and deleted
        /// selection has to reach the service through EmployeeAttendanceSearchCommand.
        /// </summary>
        Task<IPagedList<EmployeeAttendance>> GetAllEmployeeAttendanceAsync(EmployeeAttendanceSearchCommand command);
        /// <summary>
        /// Create takes no separate key argument, and the same EmployeeAttendanceUpdateRequestModel
        /// type serves both create and update. A caller that needs the new record's key has to read
        /// it from the returned EmployeeAttendance.
        /// </summary>
        Task<EmployeeAttendance> CreateEmployeeAttendanceAsync(EmployeeAttendanceUpdateRequestModel model);
        /// <summary>
        /// The record to change is named by the separate EmployeeGuid argument, which is the same
        /// key type the attendance getter takes. The new values travel in the shared request model,
        /// and the call returns an EmployeeAttendance.
        /// </summary>
        Task<EmployeeAttendance> UpdateEmployeeAttendanceFromModelAsync(EmployeeAttendanceUpdateRequestModel model, System.Guid EmployeeGuid);
        /// <summary>
        /// Delete returns a plain Task with no result, so a caller learns only that the call
        /// finished or threw. deletePermentatly has no default, so every caller must pass it
        /// explicitly.
        /// </summary>
        Task DeleteEmployeeAttendanceAsync(System.Guid EmployeeGuid, bool deletePermentatly);

        // Employee Status Type Custom Functions
        Task<EmployeeStatusDef> GetEmployeeStatusAsync(int statusid, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Status records are keyed by an int statusid rather than a Guid. The paged search still
        /// takes only its own command type, EmployeeStatusSearchCommand.
        /// </summary>
        Task<IPagedList<EmployeeStatusDef>> GetAllEmployeeStatusAsync(EmployeeStatusSearchCommand command);
        /// <summary>
        /// Status create and update share EmployeeStatusUpdateRequest, a name without the Model
        /// suffix that the attendance request type carries. Callers must use the exact type name.
        /// </summary>
        Task<EmployeeStatusDef> CreateEmployeeStatusAsync(EmployeeStatusUpdateRequest model);
        /// <summary>
        /// The int statusid passed here is the same key the status getter and delete take.
        /// </summary>
        Task<EmployeeStatusDef> UpdateEmployeeStatusFromModelAsync(EmployeeStatusUpdateRequest model, int statusid);
        Task DeleteEmployeeStatusAsync(int statusid, bool deletePermentatly);

        //SystemGeneral Setup TypeF
        Task<SystemGeneralDef> GetSystemGeneralDefAsync(string DefineType, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// SystemGeneralDef records are addressed by a string DefineType, so lookups and changes
        /// name the record by text rather than by a numeric or Guid key.
        /// </summary>
        Task<IPagedList<SystemGeneralDef>> GetAllSystemGeneralDefAsync(SystemGeneralDefSearchCommand command);
        Task<SystemGeneralDef> CreateSystemGeneralDefAsync(SystemGeneralDefUpdateRequest model);
        /// <summary>
        /// The target row is chosen by the DefineType string argument. The same string is what the
        /// getter, the list getter below and the delete take.
        /// </summary>
        Task<SystemGeneralDef> UpdateSystemGeneralDefFromModelAsync(SystemGeneralDefUpdateRequest model, string DefineType);
        Task DeleteSystemGeneralDefAsync(string DefineType, bool deletePermentatly);
        /// <summary>
        /// This method takes the same DefineType key and the same five flags, with the same
        /// defaults, as GetSystemGeneralDefAsync. Its result is an IList&lt;SystemGeneralDef&gt;
        /// rather than one entity, so callers must handle a list that may hold zero, one or several
        /// entries.
        /// </summary>
        Task<IList<SystemGeneralDef>> GetSystemGeneralDefqAsync(string DefineType, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);

        // Employee Payroll Type Custom Functions
        Task<Payroll> GetPayrollAsync(int id, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Payroll records use an int id key. This search takes a PayrollSearchCommand and returns
        /// a paged list of Payroll.
        /// </summary>
        Task<IPagedList<Payroll>> GetAllPayrollAsync(PayrollSearchCommand command);
        Task<Payroll> CreatePayrollAsync(PayrollUpdateRequest model);
        /// <summary>
        /// The int id argument selects the payroll row. PayrollUpdateRequest is the same model type
        /// that create takes.
        /// </summary>
        Task<Payroll> UpdatePayrollFromModelAsync(PayrollUpdateRequest model, int id);
        /// <summary>
        /// Like every delete here, this takes the key and a bool with no default and returns no
        /// value.
        /// </summary>
        Task DeletePayrollAsync(int id, bool deletePermentatly);

        //Employte skill set Type Custom Functions
        Task<EmployeeSkill> GetEmployeeSkillAsync(int SkillId, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Skill records have two lookups. The getter takes a SkillId for one record, and this
        /// paged search takes an EmployeeSkillSearchCommand.
        /// </summary>
        Task<IPagedList<EmployeeSkill>> GetAllEmployeeSkillAsync(EmployeeSkillSearchCommand command);
        /// <summary>
        /// This getter is keyed by an employee Guid instead of SkillId and returns an IList, not a
        /// paged list. It has no paging parameters, only the five flags with the same defaults as
        /// the single-record getter.
        /// </summary>
        Task<IList<EmployeeSkill>> GetEmployeeSkillByGuidAsync(System.Guid employeeGuid, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        Task<EmployeeSkill> CreateEmployeeSkillAsync(EmployeeSkillUpdateRequest model);
        /// <summary>
        /// The int SkillId names the skill record to change, not the employee Guid used by the list
        /// getter above.
        /// </summary>
        Task<EmployeeSkill> UpdateEmployeeSkillFromModelAsync(EmployeeSkillUpdateRequest model, int SkillId);
        Task DeleteEmployeeSkillAsync(int SkillId, bool deletePermentatly);

        //EmployeeDepartmentDef Setup Custom Functions
        Task<DepartmentDef> GetEmployeeDepartmentAsync(string departmentcode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Department lookups are keyed by a string departmentcode. The search command type here
        /// ends in Model, EmployeeDepartmentSearchCommandModel.
        /// </summary>
        Task<IPagedList<DepartmentDef>> GetAllEmployeeDepartmentAsync(EmployeeDepartmentSearchCommandModel command);
        /// <summary>
        /// The department group ends at create: no update or delete member for DepartmentDef exists
        /// on this interface, so callers through it can only add and read departments.
        /// </summary>
        Task<DepartmentDef> CreateEmployeeDepartmentAsync(EmployeeDepartmentUpdateRequestModel model);

        //Employee Position Setup Custom Functions
        Task<DepartmentPositionDef> GetEmployeePositionAsync(string DeparmentCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// The position getter is keyed by a string parameter named DeparmentCode and returns a
        /// single DepartmentPositionDef. This search returns a paged list of the same type.
        /// </summary>
        Task<IPagedList<DepartmentPositionDef>> GetAllEmployeePositionAsync(EmployeePositionSearchCommand command);
        /// <summary>
        /// As with departments, positions have no update or delete member here, only get, search
        /// and create.
        /// </summary>
        Task<DepartmentPositionDef> CreateEmployeePositionAsync(EmployeePositionUpdateRequestModel model);


        //Employee OverTimeCompensationDef Setup Custom Functions
        Task<OverTimeCompensationDef> GetOTCompensationAsync(string OtcompensationCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Overtime compensation definitions are keyed by the string OtcompensationCode.
        /// </summary>
        Task<IPagedList<OverTimeCompensationDef>> GetAllOTCompensationAsync(OverTimeCompensationDefSearchCommand command);
        Task<OverTimeCompensationDef> CreateOTCompensationAsync(OverTimeCompensationDefUpdateRequest model);
        /// <summary>
        /// The OtcompensationCode argument names the record to change. It is the same string key
        /// that the getter and DeletOTCompensationAsync take.
        /// </summary>
        Task<OverTimeCompensationDef> UpdateOTCompensationFromModelAsync(OverTimeCompensationDefUpdateRequest model, string OtcompensationCode);
        /// <summary>
        /// The delete member is named DeletOTCompensationAsync. Implementers and callers must match
        /// that exact spelling.
        /// </summary>
        Task DeletOTCompensationAsync(string OtcompensationCode, bool deletePermentatly);


        //Employee InsuranceProviderMaster Setup Custom Functions
        Task<InsuranceProviderMaster> GetInsuranceProviderMasterAsync(string InsuranceProviderCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Insurance provider get, update and delete take the provider code as the key.
        /// </summary>
        Task<IPagedList<InsuranceProviderMaster>> GetAllInsuranceProviderMasterAsync(InsuranceProviderMasterSearchCommand command);
        Task<InsuranceProviderMaster> CreateInsuranceProviderMasterAsync(InsuranceProviderMasterUpdateRequest model);
        /// <summary>
        /// Update takes the provider code as a string named InsuranceProviderCode, alongside the
        /// InsuranceProviderMasterUpdateRequest model that create also takes.
        /// </summary>
        Task<InsuranceProviderMaster> UpdateInsuranceProviderMasterFromModelAsync(InsuranceProviderMasterUpdateRequest model, string InsuranceProviderCode);
        /// <summary>
        /// This delete's key parameter is named insuranceproviderid but is still a string. A caller
        /// using named arguments must write insuranceproviderid here, not InsuranceProviderCode.
        /// </summary>
        Task DeleteInsuranceProviderMasterAsync(string insuranceproviderid, bool deletePermentatly);

        //Employee InsuranceSchmemeMasterSetup Custom Functions
        Task<InsuranceSchmemeMaster> GetInsuranceSchemeMasterAsync(string InsuranceProviderCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Insurance scheme records, typed InsuranceSchmemeMaster, are searched with
        /// InsuranceSchmemeMasterSearchCommand and returned as a paged list.
        /// </summary>
        Task<IPagedList<InsuranceSchmemeMaster>> GetAllInsuranceSchememasterAsync(InsuranceSchmemeMasterSearchCommand command);
        Task<InsuranceSchmemeMaster> CreateInsuranceSchememasterAsync(InsuranceSchmemeMasterUpdateRequest model);
        /// <summary>
        /// The scheme update, like the scheme getter and delete, takes its string key under the
        /// parameter name InsuranceProviderCode.
        /// </summary>
        Task<InsuranceSchmemeMaster> UpdateInsuranceSchememasterFromModelAsync(InsuranceSchmemeMasterUpdateRequest model, string InsuranceProviderCode);
        Task DeleteInsuranceSchememasterAsync(string InsuranceProviderCode, bool deletePermentatly);

        //Employee EmployeeIm Setup Custom Functions
        Task<EmployeeIm> GetEmployeeImAsync(int id, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// EmployeeIm records are keyed by an int id. This search takes EmployeeImSearchCommand.
        /// </summary>
        Task<IPagedList<EmployeeIm>> GetAllEmployeeImAsync(EmployeeImSearchCommand command);
        Task<EmployeeIm> CreateEmployeeImAsync(EmployeeImUpdateRequest model);
        /// <summary>
        /// The int id selects the EmployeeIm row, and EmployeeImUpdateRequest carries the values.
        /// This is the same request type create takes.
        /// </summary>
        Task<EmployeeIm> UpdateEmployeeImFromModelAsync(EmployeeImUpdateRequest model, int id);
        Task DeleteEmployeeImAsync(int id, bool deletePermentatly);

        //Employee EmployeeTrainingSetup Custom Functions
        Task<EmployeeTranning> GetEmployeeTrainingAsync(int id, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Training records are typed EmployeeTranning and keyed by an int id. This search returns
        /// a paged list of them.
        /// </summary>
        Task<IPagedList<EmployeeTranning>> GetAllEmployeeTrainingAsync(EmployeeTrainingSearchCommand command);
        Task<EmployeeTranning> CreateEmployeeTrainingAsync(EmployeeTrainingUpdateRequest model);
        Task<EmployeeTranning> UpdateEmployeeTrainingFromModelAsync(EmployeeTrainingUpdateRequest model, int id);
        Task DeleteEmployeeTrainingAsync(int id, bool deletePermentatly);
        /// <summary>
        /// This list getter is placed after delete in this group and is keyed by an employee Guid.
        /// It returns an IList&lt;EmployeeTranning&gt; with no paging, and it takes the five flags
        /// with their usual defaults.
        /// </summary>
        Task<IList<EmployeeTranning>> GetEmployeeTranningByGuidAsync(System.Guid employeeGuid, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);

        //Employee EmployeeAccommodationDefSetup Custom Functions
        Task<EmployeeAccommodationDef> GetEmployeeAccomodationDefAsync(string AccommodationCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Accommodation definitions are keyed by a string AccommodationCode. The method names in
        /// this group use the spelling Accomodation.
        /// </summary>
        Task<IPagedList<EmployeeAccommodationDef>> GetAllEmployeeAccomodationDefAsync(EmployeeAccommodationDefSearchCommand command);
        Task<EmployeeAccommodationDef> CreateEmployeeAccomodationDefAsync(EmployeeAccommodationDefUpdateRequest model);
        /// <summary>
        /// The AccommodationCode string argument chooses the definition to change.
        /// </summary>
        Task<EmployeeAccommodationDef> UpdateEmployeeAccomodationDefFromModelAsync(EmployeeAccommodationDefUpdateRequest model, string AccommodationCode);
        Task DeleteEmployeeAccomodationDefAsync(string AccommodationCode, bool deletePermentatly);

        //Employee EmployeeAccommodationSetup Custom Functions
        Task<EmployeeAccommodation> GetEmployeeAccomodationAsync(int id, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// EmployeeAccommodation records take an int id, while the EmployeeAccommodationDef group
        /// above takes a string AccommodationCode. The two groups have separate getters, searches
        /// and request types.
        /// </summary>
        Task<IPagedList<EmployeeAccommodation>> GetAllEmployeeAccomodationAsync(EmployeeAccommodationSearchCommand command);
        Task<EmployeeAccommodation> CreateEmployeeAccomodationAsync(EmployeeAccommodationUpdateRequest model);
        /// <summary>
        /// The int id selects the EmployeeAccommodation row to update. Create takes the same
        /// EmployeeAccommodationUpdateRequest.
        /// </summary>
        Task<EmployeeAccommodation> UpdateEmployeeAccomodationFromModelAsync(EmployeeAccommodationUpdateRequest model, int id);
        Task DeleteEmployeeAccomodationAsync(int id, bool deletePermentatly);

        //Employee EmployeeFamilyContactSetup Custom Functions
        Task<EmployeeFamilyContact> GetEmployeeFamilyContactAsync(int id, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Family contacts are keyed by an int id for single records. This paged search takes
        /// EmployeeFamilyContactSearchCommand.
        /// </summary>
        Task<IPagedList<EmployeeFamilyContact>> GetAllEmployeeFamilyContactAsync(EmployeeFamilyContactSearchCommand command);
        /// <summary>
        /// This returns an IList of family contacts for an employee Guid, with no paging. The
        /// int-keyed getter above returns one contact.
        /// </summary>
        Task<IList<EmployeeFamilyContact>> GetEmployeeFamilyContactByGuidAsync(System.Guid employeeGuid, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        Task<EmployeeFamilyContact> CreateEmployeeFamilyContactAsync(EmployeeFamilyContactUpdateRequest model);
        /// <summary>
        /// The int id argument, not an employee Guid, names the family contact to change.
        /// </summary>
        Task<EmployeeFamilyContact> UpdateEmployeeFamilyContactFromModelAsync(EmployeeFamilyContactUpdateRequest model, int id);
        Task DeleteEmployeeFamilyContactAsync(int id, bool deletePermentatly);

        //Employee EmployeePerformanceReview Setup Custom Functions
        Task<EmployeePerformanceReview> GetEmployeePerformanceReviewAsync(int EmployeePerformanceReviewId, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// The performance review getter names its int key EmployeePerformanceReviewId, while
        /// update and delete call the same kind of key id.
        /// </summary>
        Task<IPagedList<EmployeePerformanceReview>> GetAllEmployeePerformanceReviewAsync(EmployeePerformanceSearchCommand command);
        Task<EmployeePerformanceReview> CreateEmployeePerformanceReviewAsync(EmployeePerformanceUpdateRequest model);
        /// <summary>
        /// The int id here is the same kind of key as EmployeePerformanceReviewId on the getter.
        /// Named-argument callers must use id.
        /// </summary>
        Task<EmployeePerformanceReview> UpdateEmployeePerformanceReviewFromModelAsync(EmployeePerformanceUpdateRequest model, int id);
        Task DeleteEmployeePerformanceReviewAsync(int id, bool deletePermentatly);
        /// <summary>
        /// This takes an employee Guid and returns an IList of reviews with no paging, unlike the
        /// paged search above.
        /// </summary>
        Task<IList<EmployeePerformanceReview>> GetEmployeePerformanceReviewByGuidAsync(System.Guid employeeGuid, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);

        //Employee EmployeeEducationHistory Setup Custom Functions
        Task<EmployeeEducationHistory> GetEmployeeEducationAsync(int id, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// This list getter comes before the paged search in this group. It takes an employee Guid,
        /// returns an IList, and takes the same five flags with the same defaults.
        /// </summary>
        Task<IList<EmployeeEducationHistory>> GetEmployeeEducationByGuidAsync(System.Guid employeeGuid, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        Task<IPagedList<EmployeeEducationHistory>> GetAllEmployeeEducationAsync(EmployeeEducationSearchCommand command);
        /// <summary>
        /// Education create and update share EmployeeEducationUpdateRequestModel.
        /// </summary>
        Task<EmployeeEducationHistory> CreateEmployeeEducationAsync(EmployeeEducationUpdateRequestModel model);
        Task<EmployeeEducationHistory> UpdateEmployeeEducationFromModelAsync(EmployeeEducationUpdateRequestModel model, int id);
        Task DeleteEmployeeEducationAsync(int id, bool deletePermentatly);

        //Employee EmployeeInsurance Setup Custom Functions
        Task<EmployeeInsurance> GetEmployeeInsuranceAsync(int id, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Employee insurance records are keyed by an int id. They are separate from the
        /// string-keyed insurance provider and scheme groups.
        /// </summary>
        Task<IPagedList<EmployeeInsurance>> GetAllEmployeeInsuranceAsync(EmployeeInsuranceSearchCommand command);
        Task<EmployeeInsurance> CreateEmployeeInsuranceAsync(EmployeeInsuranceUpdateRequest model);
        /// <summary>
        /// The int id selects the EmployeeInsurance row, and EmployeeInsuranceUpdateRequest
        /// supplies the values.
        /// </summary>
        Task<EmployeeInsurance> UpdateEmployeeInsuranceFromModelAsync(EmployeeInsuranceUpdateRequest model, int id);
        Task DeleteEmployeeInsuranceAsync(int id, bool deletePermentatly);

        //Employee EmployeeSalaryChange Setup Custom Functions
        Task<EmployeeSalaryChange> GetEmployeeSalaryChangeAsync(int id, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Salary changes are keyed by an int id and searched with
        /// EmployeeSalaryChangeSearchCommand.
        /// </summary>
        Task<IPagedList<EmployeeSalaryChange>> GetAllEmployeeSalaryChangeAsync(EmployeeSalaryChangeSearchCommand command);
        Task<EmployeeSalaryChange> CreateEmployeeSalaryChangeAsync(EmployeeSalaryChangeUpdateRequest model);
        /// <summary>
        /// The int id names the salary change to update. The model type is the same one create
        /// takes.
        /// </summary>
        Task<EmployeeSalaryChange> UpdateEmployeeSalaryChangeFromModelAsync(EmployeeSalaryChangeUpdateRequest model, int id);
        Task DeleteEmployeeSalaryChangeAsync(int id, bool deletePermentatly);

        //Employee EmployeePositionChange Setup Custom Functions
        Task<EmployeePositionChange> GetEmployeePositionChangeAsync(int id, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Position changes use an int id key. Their approvals, in the next group, use a Guid key
        /// instead.
        /// </summary>
        Task<IPagedList<EmployeePositionChange>> GetAllEmployeePositionChangeAsync(EmployeePositionChangeSearchCommand command);
        Task<EmployeePositionChange> CreateEmployeePositionChangeAsync(EmployeePositionChangeUpdateRequest model);
        Task<EmployeePositionChange> UpdateEmployeePositionChangeFromModelAsync(EmployeePositionChangeUpdateRequest model, int id);
        Task DeleteEmployeePositionChangeAsync(int id, bool deletePermentatly);

        //Employee EmployeePositionChangeApproval Setup Custom Functions
        Task<EmployeePositionChangeApproval> GetEmployeePositionChangeApprovalAsync(System.Guid ApprovalId, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Position change approvals are addressed by a Guid ApprovalId. The getter, update and
        /// delete all take that same Guid.
        /// </summary>
        Task<IPagedList<EmployeePositionChangeApproval>> GetAllEmployeePositionChangeApprovalAsync(EmployeePositionChangeApprovalSearchCommand command);
        Task<EmployeePositionChangeApproval> CreateEmployeePositionChangeApprovalAsync(EmployeePositionChangeApprovalUpdateRequest model);
        /// <summary>
        /// The ApprovalId Guid, not an int id, selects the approval to update.
        /// </summary>
        Task<EmployeePositionChangeApproval> UpdateEmployeePositionChangeApprovalFromModelAsync(EmployeePositionChangeApprovalUpdateRequest model, System.Guid ApprovalId);
        Task DeleteEmployeePositionChangeApprovalAsync(System.Guid ApprovalId, bool deletePermentatly);

        //Employee ServiceSiteMaster Setup Custom Functions
        Task<ServiceSiteMaster> GetServiceSiteMasterAsync(string SiteCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Service site masters are keyed by a string SiteCode.
        /// </summary>
        Task<IPagedList<ServiceSiteMaster>> GetAllServiceSiteMasterAsync(ServiceSiteMasterSearchCommand command);
        Task<ServiceSiteMaster> CreateServiceSiteMasterAsync(ServiceSiteMasterUpdateRequest model);
        /// <summary>
        /// SiteCode is the same string the getter and delete take.
        /// </summary>
        Task<ServiceSiteMaster> UpdateServiceSiteMasterFromModelAsync(ServiceSiteMasterUpdateRequest model, string SiteCode);
        Task DeleteServiceSiteMasterAsync(string SiteCode, bool deletePermentatly);

        //Employee ServiceSiteAreas Setup Custom Functions
        Task<ServiceSiteArea> GetServiceSiteAreasAsync(string SiteAreaCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Service site areas are keyed by a string SiteAreaCode, separate from the SiteCode used
        /// by site masters.
        /// </summary>
        Task<IPagedList<ServiceSiteArea>> GetAllServiceSiteAreasAsync(ServiceSiteAreasSearchCommand command);
        Task<ServiceSiteArea> CreateServiceSiteAreasAsync(ServiceSiteAreasUpdateRequest model);
        /// <summary>
        /// The SiteAreaCode argument selects the area to change.
        /// </summary>
        Task<ServiceSiteArea> UpdateServiceSiteAreasFromModelAsync(ServiceSiteAreasUpdateRequest model, string SiteAreaCode);
        Task DeleteServiceSiteAreasAsync(string SiteAreaCode, bool deletePermentatly);

        //Employee ServiceSitePostPoints Setup Custome Functions
        Task<ServiceSitePostPoint> GetServiceSitePostPointsAsync(string PostPointCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Post points are keyed by a string PostPointCode. The search returns a paged list of
        /// ServiceSitePostPoint.
        /// </summary>
        Task<IPagedList<ServiceSitePostPoint>> GetAllServiceSitePostPointsAsync(ServiceSitePostPointSearchCommand command);
        /// <summary>
        /// Create is named CreateServiceSitePostPointsAsync in the plural, while update and delete
        /// here use the singular PostPoint.
        /// </summary>
        Task<ServiceSitePostPoint> CreateServiceSitePostPointsAsync(ServiceSitePostPointUpdateRequest model);
        Task<ServiceSitePostPoint> UpdateServiceSitePostPointFromModelAsync(ServiceSitePostPointUpdateRequest model, string PostPointCode);
        Task DeleteServiceSitePostPointAsync(string PostPointCode, bool deletePermentatly);


        //Employee Employee Service Site Mapping Setup Custom Functions
        Task<EmployeeServiceSiteMapping> GetEmployeeServiceSiteMappingAsync(System.Guid EmployeeGuid, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// The site mapping getter, update and delete all address a mapping by employee Guid, and
        /// the getter returns one EmployeeServiceSiteMapping, not a list.
        /// </summary>
        Task<IPagedList<EmployeeServiceSiteMapping>> GetAllEmployeeServiceSiteMappingAsync(EmployeeServiceSiteMappingSearchCommand command);
        /// <summary>
        /// The create member is named CreateServiceEmployeeServiceSiteMappingAsync. Callers must
        /// match that exact name.
        /// </summary>
        Task<EmployeeServiceSiteMapping> CreateServiceEmployeeServiceSiteMappingAsync(EmployeeServiceSiteMappingUpdateRequest model);
        Task<EmployeeServiceSiteMapping> UpdateEmployeeServiceSiteMappingFromModelAsync(EmployeeServiceSiteMappingUpdateRequest model, System.Guid EmployeeGuid);
        /// <summary>
        /// The mapping delete is named DeletEmployeeServiceSiteMappingAsync and takes the same
        /// employee Guid key as the getter.
        /// </summary>
        Task DeletEmployeeServiceSiteMappingAsync(System.Guid EmployeeGuid, bool deletePermentatly);


        //Employee Allowance Deduction Item Setup Custom Functions
        Task<EmployeeAllowancesDeductionItemDef> GetEmployeeAllowancesDeductionItemDefAsync(string AditemCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Allowance and deduction item definitions are keyed by a string AditemCode.
        /// </summary>
        Task<IPagedList<EmployeeAllowancesDeductionItemDef>> GetAllEmployeeAllowancesDeductionItemDefAsync(EmployeeAllowanceDeductionItemDefSearchCommand command);
        Task<EmployeeAllowancesDeductionItemDef> CreateEmployeeAllowancesDeductionItemDefAsync(EmployeeAllowanceDeductionItemDefUpdateRequest model);
        /// <summary>
        /// The AditemCode string names the definition to change. The request type is
        /// EmployeeAllowanceDeductionItemDefUpdateRequest, which has no s after Allowance, unlike
        /// the entity type.
        /// </summary>
        Task<EmployeeAllowancesDeductionItemDef> UpdateEmployeeAllowancesDeductionItemDefFromModelAsync(EmployeeAllowanceDeductionItemDefUpdateRequest model, string AditemCode);
        Task DeletEmployeeAllowancesDeductionItemDefAsync(string AditemCode, bool deletePermentatly);

        //Employee Default Allowance Deduction Setup Custom Functions
        Task<EmployeeDefaultAllowanceDeductionDef> GetEmployeeDefaultAllowanceDeductionDefAsync(int id, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Default allowance and deduction definitions are keyed by an int id, unlike the
        /// string-keyed item definitions above.
        /// </summary>
        Task<IPagedList<EmployeeDefaultAllowanceDeductionDef>> GetAllEmployeeDefaultAllowanceDeductionDefAsync(EmployeeDefaultAllowanceDeductionSearchCommand command);
        Task<EmployeeDefaultAllowanceDeductionDef> CreateEmployeeDefaultAllowanceDeductionDefAsync(EmployeeDefaultAllowanceDeductionUpdateRequest model);
        /// <summary>
        /// The int id selects the EmployeeDefaultAllowanceDeductionDef row to update.
        /// </summary>
        Task<EmployeeDefaultAllowanceDeductionDef> UpdateEmployeeDefaultAllowanceDeductionDefFromModelAsync(EmployeeDefaultAllowanceDeductionUpdateRequest model, int id);
        Task DeletEmployeeDefaultAllowanceDeductionDefAsync(int id, bool deletePermentatly);

        //Employee Reward Penalty Setup Custom Functions
        Task<EmployeeRewardPenalty> GetEmployeeRewardPenaltyAsync(int id, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Reward and penalty records are keyed by an int id. This paged search takes
        /// EmployeeRewardPenaltySearchCommand.
        /// </summary>
        Task<IPagedList<EmployeeRewardPenalty>> GetAllEmployeeRewardPenaltyAsync(EmployeeRewardPenaltySearchCommand command);
        Task<EmployeeRewardPenalty> CreateEmployeeRewardPenaltyAsync(EmployeeRewardPenaltyUpdateRequest model);
        Task<EmployeeRewardPenalty> UpdateEmployeeRewardPenaltyFromModelAsync(EmployeeRewardPenaltyUpdateRequest model, int id);
        Task DeleteEmployeeRewardPenaltyAsync(int id, bool deletePermentatly);
        /// <summary>
        /// This takes an employee Guid and returns an IList of EmployeeRewardPenalty with no paging
        /// parameters.
        /// </summary>
        Task<IList<EmployeeRewardPenalty>> GetEmployeeRewardPenaltyByGuidAsync(System.Guid employeeGuid, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);

        //Employee WagesMaster Setup Custom Functions
        Task<EmployeeWagesMaster> GetEmployeeWagesMasterAsync(string WagesDateCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Wages master records are keyed by a string WagesDateCode.
        /// </summary>
        Task<IPagedList<EmployeeWagesMaster>> GetAllEmployeeWagesMasterAsync(EmployeeWagesMasterSearchCommand command);
        Task<EmployeeWagesMaster> CreateEmployeeWagesMasterAsync(EmployeeWagesMasterUpdateRequest model);
        /// <summary>
        /// WagesDateCode is the same string key the getter and delete take.
        /// </summary>
        Task<EmployeeWagesMaster> UpdateEmployeeWagesMasterFromModelAsync(EmployeeWagesMasterUpdateRequest model, string WagesDateCode);
        Task DeleteEmployeeWagesMasterAsync(string WagesDateCode, bool deletePermentatly);

        //Employee EmployeeWagesAllowanceDetail Setup Custom Functions
        Task<EmployeeWagesAllowanceDetail> GetEmployeeWagesAllowanceDetailAsync(int Recid, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Allowance detail rows are keyed by an int Recid.
        /// </summary>
        Task<IPagedList<EmployeeWagesAllowanceDetail>> GetAllEmployeeWagesAllowanceDetailAsync(EmployeeWagesAllowanceDetailSearchCommand command);
        Task<EmployeeWagesAllowanceDetail> CreateEmployeeWagesAllowanceDetailAsync(EmployeeWagesAllowanceDetailUpdateRequest model);
        Task<EmployeeWagesAllowanceDetail> UpdateEmployeeWagesAllowanceDetailFromModelAsync(EmployeeWagesAllowanceDetailUpdateRequest model, int Recid);
        Task DeleteEmployeeWagesAllowanceDetailAsync(int Recid, bool deletePermentatly);
        /// <summary>
        /// The Guid variant returns an IList of allowance detail rows for an employee Guid, while
        /// the Recid getter returns a single row.
        /// </summary>
        Task<IList<EmployeeWagesAllowanceDetail>> GetEmployeeWagesAllowanceDetailByGuidAsync(System.Guid employeeGuid, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);

        //Employee EmployeeWagesDeductionDetail Setup Custom Functions
        Task<EmployeeWagesDeductionDetail> GetEmployeeWagesDeductionDetailAsync(int Recid, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Deduction detail rows mirror the allowance detail group, with an int Recid key and their
        /// own search command.
        /// </summary>
        Task<IPagedList<EmployeeWagesDeductionDetail>> GetAllEmployeeWagesDeductionDetailAsync(EmployeeWagesDeductionDetailSearchCommand command);
        Task<EmployeeWagesDeductionDetail> CreateEmployeeWagesDeductionDetailAsync(EmployeeWagesDeductionDetailUpdateRequest model);
        /// <summary>
        /// The update is named UpdateEmployeeWagesDeductionDetailrFromModelAsync. Implementers must
        /// match that exact name.
        /// </summary>
        Task<EmployeeWagesDeductionDetail> UpdateEmployeeWagesDeductionDetailrFromModelAsync(EmployeeWagesDeductionDetailUpdateRequest model, int Recid);
        Task DeleteEmployeeWagesDeductionDetailAsync(int Recid, bool deletePermentatly);
        /// <summary>
        /// This takes an employee Guid and returns an IList of deduction detail rows with no
        /// paging.
        /// </summary>
        Task<IList<EmployeeWagesDeductionDetail>> GetEmployeeWagesDeductionDetailByGuidAsync(System.Guid employeeGuid, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);

        //Employee Leave Application Custom Functions
        Task<EmployeeLeave> GetEmployeeLeaveAsync(int leaveid, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Leave applications are keyed by an int leaveid. The search command type is
        /// EmployeeLeaveSearchCommandModel.
        /// </summary>
        Task<IPagedList<EmployeeLeave>> GetAllEmployeeLeaveAsync(EmployeeLeaveSearchCommandModel command);
        Task<EmployeeLeave> CreateEmployeeLeaveAsync(EmployeeLeaveUpdateRequestModel model);
        /// <summary>
        /// The leaveid argument selects the leave record. EmployeeLeaveUpdateRequestModel is also
        /// what create takes.
        /// </summary>
        Task<EmployeeLeave> UpdateEmployeeLeaveFromModelAsync(EmployeeLeaveUpdateRequestModel model, int leaveid);
        Task DeleteEmployeeLeaveAsync(int leaveid, bool deletePermentatly);

        //Employee Leave Type Def Setup Custom Functions
        Task<LeaveTypeDef> GetLeaveTypeDefAsync(string LeaveTypeCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Leave type definitions are keyed by a string LeaveTypeCode.
        /// </summary>
        Task<IPagedList<LeaveTypeDef>> GetAllLeaveTypeDefAsync(LeaveTypeDefSearchCommand command);
        Task<LeaveTypeDef> CreateLeaveTypeDefAsync(LeaveTypeDefUpdateRequest model);
        /// <summary>
        /// LeaveTypeCode names the definition to change.
        /// </summary>
        Task<LeaveTypeDef> UpdateLeaveTypeDefFromModelAsync(LeaveTypeDefUpdateRequest model, string LeaveTypeCode);
        Task DeleteLeaveTypeDefAsync(string LeaveTypeCode, bool deletePermentatly);

        //Employee Leave Approval Custom Functions
        Task<EmployeeLeaveApproval> GetEmployeeLeaveApprovalAsync(System.Guid EmployeeGuid, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Leave approvals are addressed by an employee Guid rather than a leaveid, and the getter
        /// returns one EmployeeLeaveApproval.
        /// </summary>
        Task<IPagedList<EmployeeLeaveApproval>> GetAllEmployeeLeaveApprovalAsync(EmployeeLeaveApprovalSearchCommand command);
        Task<EmployeeLeaveApproval> CreateEmployeeLeaveApprovalAsync(EmployeeLeaveApprovalUpdateRequest model);
        /// <summary>
        /// The EmployeeGuid argument selects the approval to update. Delete takes the same Guid.
        /// </summary>
        Task<EmployeeLeaveApproval> UpdateEmployeeLeaveApprovalFromModelAsync(EmployeeLeaveApprovalUpdateRequest model, System.Guid EmployeeGuid);
        Task DeleteEmployeeLeaveApprovalAsync(System.Guid EmployeeGuid, bool deletePermentatly);


        //Annual Leave History Custom Functions
        Task<EmployeeAnnualLeaveHistory> GetEmployeeAnnualLeaveHistoryAsync(System.Guid EmployeeGuid, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Annual leave history is addressed by an employee Guid, and its getter returns a single
        /// EmployeeAnnualLeaveHistory.
        /// </summary>
        Task<IPagedList<EmployeeAnnualLeaveHistory>> GetAllEmployeeAnnualLeaveHistoryAsync(EmployeeAnnualLeaveHistorySearchCommand command);
        /// <summary>
        /// Create and update in this group are named CreatEmployeeAnnualLeaveHistoryAsync and
        /// UpdatEmployeeAnnualLeaveHistoryFromModelAsync. Callers must use those exact names.
        /// </summary>
        Task<EmployeeAnnualLeaveHistory> CreatEmployeeAnnualLeaveHistoryAsync(EmployeeAnnualLeaveHistoryUpdateRequest model);
        Task<EmployeeAnnualLeaveHistory> UpdatEmployeeAnnualLeaveHistoryFromModelAsync(EmployeeAnnualLeaveHistoryUpdateRequest model, System.Guid EmployeeGuid);
        Task DeleteEmployeeAnnualLeaveHistoryAsync(System.Guid EmployeeGuid, bool deletePermentatly);

        // Holiday Master Custom Functions
        Task<HolidayDef> GetHolidayDefAsync(string HolidaySet, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Holiday definitions are keyed by a string HolidaySet.
        /// </summary>
        Task<IPagedList<HolidayDef>> GetAllHolidayDefAsync(HolidayDefSearchCommand command);
        Task<HolidayDef> CreateHolidayDefAsync(HolidayDefUpdateRequest model);
        /// <summary>
        /// HolidaySet is the same string the getter and delete take.
        /// </summary>
        Task<HolidayDef> UpdateHolidayDefFromModelAsync(HolidayDefUpdateRequest model, string HolidaySet);
        Task DeleteHolidayDefAsync(string HolidaySet, bool deletePermentatly);


        //Employee OT Approval Custom Function
        Task<EmployeeOverTimeApproval> GetEmployeeOverTimeApprovalAsync(string OtapplyCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Overtime approvals are keyed by a string OtapplyCode.
        /// </summary>
        Task<IPagedList<EmployeeOverTimeApproval>> GetAllEmployeeOverTimeApprovalAsync(EmployeeOverTimeApprovalSearchCommand command);
        Task<EmployeeOverTimeApproval> CreateEmployeeOverTimeApprovalAsync(EmployeeOverTimeApprovalUpdateRequest model);
        /// <summary>
        /// The OtapplyCode argument names the approval to update.
        /// </summary>
        Task<EmployeeOverTimeApproval> UpdateEmployeeOverTimeApprovalFromModelAsync(EmployeeOverTimeApprovalUpdateRequest model, string OtapplyCode);
        Task DeleteEmployeeOverTimeApprovalAsync(string OtapplyCode, bool deletePermentatly);

        //Employee OT Approval Detail Custom Function
        Task<EmployeeOverTimeDetail> GetEmployeeOverTimeDetailAsync(string OtapplyCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Overtime details take a parameter with the same name, OtapplyCode, as the approval
        /// group. The detail getter returns a single EmployeeOverTimeDetail.
        /// </summary>
        Task<IPagedList<EmployeeOverTimeDetail>> GetAllEmployeeOverTimeDetailAsync(EmployeeOverTimeDetailSearchCommand command);
        Task<EmployeeOverTimeDetail> CreateEmployeeOverTimeDetailAsync(EmployeeOverTimeDetailUpdateRequest model);
        /// <summary>
        /// The OtapplyCode string selects the detail record to update.
        /// </summary>
        Task<EmployeeOverTimeDetail> UpdateEmployeeOverTimeDetailFromModelAsync(EmployeeOverTimeDetailUpdateRequest model, string OtapplyCode);
        Task DeleteEmployeeOverTimeDetailAsync(string OtapplyCode, bool deletePermentatly);

        //Employee Taxation Setup Custom Functions
        Task<EmployeeTaxation> GetEmployeeTaxationAsync(string TaxationCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Taxation records are keyed by a string TaxationCode.
        /// </summary>
        Task<IPagedList<EmployeeTaxation>> GetAllEmployeeTaxationAsync(EmployeeTaxationSearchCommand command);
        Task<EmployeeTaxation> CreateEmployeeTaxationAsync(EmployeeTaxationUpdateRequest model);
        /// <summary>
        /// TaxationCode names the taxation record to change.
        /// </summary>
        Task<EmployeeTaxation> UpdateEmployeeTaxationFromModelAsync(EmployeeTaxationUpdateRequest model, string TaxationCode);
        Task DeleteEmployeeTaxationAsync(string TaxationCode, bool deletePermentatly);

        // Employee Work Experience Type Custom Functions
        Task<EmployeeWorkExperiance> GetEmployeeWorkExperienceAsync(int id, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Work experience records are typed EmployeeWorkExperiance. This getter takes an employee
        /// Guid and returns an IList with no paging.
        /// </summary>
        Task<IList<EmployeeWorkExperiance>> GetEmployeeWorkExperienceByGuidAsync(System.Guid employeeGuid, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        Task<IPagedList<EmployeeWorkExperiance>> GetAllEmployeeWorkExperienceAsync(EmployeeWorkExperienceSearchCommand command);
        Task<EmployeeWorkExperiance> CreateEmployeeWorkExperienceAsync(EmployeeWorkExperienceUpdateRequest model);
        /// <summary>
        /// The int id selects one work experience record, unlike the Guid-keyed list getter above.
        /// </summary>
        Task<EmployeeWorkExperiance> UpdateEmployeeWorkExperienceFromModelAsync(EmployeeWorkExperienceUpdateRequest model, int id);
        Task DeleteEmployeeWorkExperienceAsync(int id, bool deletePermentatly);

        //Employee Licence Certificates Setup
        Task<EmployeeLicenseCertification> GetLicenseCertificateAsync(int id, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        /// <summary>
        /// Licence and certificate records are keyed by an int id. The paged search takes
        /// EmployeeLicenseCertificateSearchCommand.
        /// </summary>
        Task<IPagedList<EmployeeLicenseCertification>> GetAllLicenseCertificateAsync(EmployeeLicenseCertificateSearchCommand command);
        /// <summary>
        /// This takes an employee Guid and returns an IList of EmployeeLicenseCertification with no
        /// paging.
        /// </summary>
        Task<IList<EmployeeLicenseCertification>> GetEmployeeLicenseByGuidAsync(System.Guid employeeGuid, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false);
        Task<EmployeeLicenseCertification> CreateLicenseCertificateAsync(EmployeeLicenseCertificateUpdateRequest model);
        /// <summary>
        /// Update is named UpdateEmployeelLicenseCertificateFromModelAsync, and its int key
        /// parameter is named Id with a capital I. Named-argument callers must match both.
        /// </summary>
        Task<EmployeeLicenseCertification> UpdateEmployeelLicenseCertificateFromModelAsync(EmployeeLicenseCertificateUpdateRequest model, int Id);
        /// <summary>
        /// Delete also takes the int key under the name Id, together with a bool that has no
        /// default.
        /// </summary>
        Task DeleteEmployeeLicenseCertificateAsync(int Id, bool deletePermentatly);
    }
}
