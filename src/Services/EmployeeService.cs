/*
 * Wraps the employee-related repositories in private insert, update and delete helpers for a
 * partial service class, and receives all of its dependencies through constructor injection. Each
 * helper awaits one repository call. If that call throws, the helper replaces the exception with
 * an AppException built from the work context and an ErrorCode. Insert and delete helpers pass the
 * whole caught exception to GetErrorExceptionResponse, while update helpers pass only its message
 * to errorList.Response and turn the result into text. The fields are readonly and set once in the
 * constructor, so every part of the partial class shares the same repository instances for the
 * service's lifetime.
 */
using AutoMapper;
using BlueSky.Core;
using BlueSky.Core.Configuration;
using BlueSky.Service.Factories;
using BlueSky.Service.Localization;
using BlueSky.Service.Media;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Factories;

namespace SecuritySystem.Api.Services
{
	public partial class EmployeeService : IEmployeeService
	{
		#region fields

		/// <summary>
		/// Supplies the error-response builders used by every catch block below; the helpers turn
		/// failures into AppException messages only through it.
		/// </summary>
		private readonly IWorkContext _workContext;
		private readonly ApiDataContext _apiDataContext;
		private readonly IMapper _mapper;
		/// <summary>
		/// Holds the options value unwrapped once in the constructor, so code reading this field
		/// never goes back through the IOptions wrapper.
		/// </summary>
		private readonly AppSettings _appSettings;
		private readonly IAddressFactory _addressFactory;

		/// <summary>
		/// The repository fields are grouped by the interface each entity is reached through:
		/// IGuidRepository, IRepository or ICustomKeyRepository. Each field's type matches its
		/// constructor parameter, so that exact generic type must be resolvable from the container
		/// or the service cannot be built.
		/// </summary>
		private readonly IGuidRepository<EmployeeMaster> _employeeRepository;
		private readonly IRepository<EmployeeSkill> _employeeSkillRepository;
		/// <summary>
		/// Addresses are held in the shared Address entity from BlueSky.Core.Domain.Common, named
		/// here with its full namespace.
		/// </summary>
		private readonly IRepository<BlueSky.Core.Domain.Common.Address> _employeeaddressRepository;
		private readonly ICustomKeyRepository<EmployeeStatusDef> _employeestatusRepository;
		private readonly IRepository<Payroll> _payrollRepository;
		private readonly ICustomKeyRepository<DepartmentDef> _employeedepartmentRepository;
		private readonly ICustomKeyRepository<DepartmentPositionDef> _employeepositionRepository;
		private readonly ICustomKeyRepository<OverTimeCompensationDef> _overtimecompensationRepository;
		private readonly ICustomKeyRepository<InsuranceProviderMaster> _insuranceprovidermasterRepository;
		private readonly ICustomKeyRepository<InsuranceSchmemeMaster> _insuranceschememasterRepository;
		private readonly IRepository<EmployeeTranning> _employeetrainingRepository;
		private readonly IRepository<EmployeeIm> _employeeimRepository;
		private readonly ICustomKeyRepository<EmployeeAccommodationDef> _employeeaccomodationdefRepository;
		private readonly IRepository<EmployeeAccommodation> _employeeaccomodationRepository;
		private readonly IRepository<EmployeeFamilyContact> _employeefamilycontactRepository;
		private readonly IRepository<EmployeePerformanceReview> _employeeperformancereviewRepository;
		private readonly IRepository<EmployeeEducationHistory> _employeeEducationRepository;
		private readonly IRepository<EmployeeInsurance> _employeeinsuranceRepository;
		private readonly IRepository<EmployeeSalaryChange> _employeesalarychangeRepository;
		private readonly IRepository<EmployeePositionChange> _employeepositionchangeRepository;
		private readonly IGuidRepository<EmployeePositionChangeApproval> _employeepositionchangeapprovalRepository;
		private readonly ICustomKeyRepository<ServiceSiteMaster> _employeeservicesitemasterRepository;
		private readonly ICustomKeyRepository<ServiceSiteArea> _employeeservicesiteareaRepository;
		private readonly ICustomKeyRepository<ServiceSitePostPoint> _employeeservicesitepostpointRepository;
		private readonly IGuidRepository<EmployeeServiceSiteMapping> _employeeservicesitemappingRepository;
		private readonly ICustomKeyRepository<EmployeeAttendance> _employeeAttendanceRepository;
		private readonly ICustomKeyRepository<EmployeeAllowancesDeductionItemDef> _employeeallowancedeductionitemdefRepository;
		private readonly IRepository<EmployeeDefaultAllowanceDeductionDef> _employeedefaultallowancedeductionRepository;
		private readonly IRepository<EmployeeRewardPenalty> _employeerewardpenaltyRepository;
		private readonly ICustomKeyRepository<EmployeeWagesMaster> _employeewagesmasterRepository;
		private readonly ICustomKeyRepository<EmployeeWagesAllowanceDetail> _employeewagesallowanceRepository;
		private readonly ICustomKeyRepository<EmployeeWagesDeductionDetail> _employeewagesdeductionRepository;

		private readonly ICustomKeyRepository<EmployeeOverTimeApproval> _employeeovertimeapprovalRepository;
		private readonly ICustomKeyRepository<EmployeeOverTimeDetail> _employeeovertimedetailRepository;

		private readonly ICustomKeyRepository<LeaveTypeDef> _employeeleavetypedefRepository;
		private readonly IGuidRepository<EmployeeLeaveApproval> _employeeleaveapprovalRepository;
		private readonly ICustomKeyRepository<EmployeeAnnualLeaveHistory> _employeeannualleavehistoryRepository;
		private readonly ICustomKeyRepository<HolidayDef> _employeeholidaydefRepository;
		private readonly ICustomKeyRepository<EmployeeLeave> _employeeLeaveRepository;

		private readonly ILanguageService _languageService;
		private readonly ILocalizedEntityService _localizedEntityService;

		private readonly ICustomKeyRepository<SystemGeneralDef> _systemgeneraldefRepository;

		private readonly ICustomKeyRepository<EmployeeTaxation> _employeeTaxationRepository;
		private readonly IRepository<EmployeeWorkExperiance> _employeeworkexperienceRepository;
		private readonly IRepository<EmployeeLicenseCertification> _employeeLicenseCertificateRepository;

		/// <summary>
		/// The factory instances are injected alongside the repositories and held for the whole
		/// partial class.
		/// </summary>
		private readonly IEmployeesFactory _employeesFactory;
		private readonly IEmployeeProfilingFactory _employeeprofilingFactory;

		#endregion fields

		/// <summary>
		/// Receives every dependency through injection and stores it without null checks. A null
		/// repository is kept as is; a helper that uses it then raises a NullReferenceException
		/// inside its try, and the catch turns that into the same AppException a repository failure
		/// would produce. A null appSettings instead throws here, because .Value is read at once.
		/// </summary>
		public EmployeeService(
			ApiDataContext apiDataContext,
			IWorkContext workContext,
			IMapper mapper,
			IOptions<AppSettings> appSettings,
			IGuidRepository<EmployeeMaster> employeeRepository,
			IRepository<EmployeeSkill> employeeSkillRepository,
			ICustomKeyRepository<EmployeeStatusDef> employeestatusRepository,
			IRepository<Payroll> payrollRepository,
			ICustomKeyRepository<DepartmentDef> employeedepartmentRepository,
			ICustomKeyRepository<DepartmentPositionDef> employeepositionRepository,
			ICustomKeyRepository<OverTimeCompensationDef> overtimecompensationRepository,
			ICustomKeyRepository<InsuranceProviderMaster> insuranceprovidermasterRepository,
			ICustomKeyRepository<InsuranceSchmemeMaster> insuranceschememasterRepository,
			IRepository<EmployeeIm> employeeimRepository,
			IRepository<EmployeeTranning> employeetrainingRepository,
			ICustomKeyRepository<EmployeeAccommodationDef> employeeaccomodationdefRepository,
			IRepository<EmployeeAccommodation> employeeaccomodationRepository,
			IRepository<EmployeeFamilyContact> employeefamilycontactRepository,
			IRepository<EmployeePerformanceReview> employeeperformancereviewRepository,
			IRepository<EmployeeEducationHistory> employeeEducationRepository,
			IRepository<EmployeeInsurance> employeeinsuranceRepository,
			IRepository<EmployeeSalaryChange> employeesalarychangeRepository,
		IRepository<EmployeePositionChange> employeepositionchangeRepository,
		IGuidRepository<EmployeePositionChangeApproval> employeepositionchangeapprovalRepository,
		ICustomKeyRepository<ServiceSiteMaster> employeeservicesitemasterRepository,
		ICustomKeyRepository<ServiceSiteArea> employeeservicesiteareaRepository,
		ICustomKeyRepository<ServiceSitePostPoint> employeeservicesitepostpointRepository,
		IGuidRepository<EmployeeServiceSiteMapping> employeeservicesitemappingRepository,
		ICustomKeyRepository<EmployeeAttendance> employeeAttendanceRepository,
		ICustomKeyRepository<EmployeeAllowancesDeductionItemDef> employeeallowancedeductionitemdefRepository,
		IRepository<EmployeeDefaultAllowanceDeductionDef> employeedefaultallowancedeductionRepository,
		IRepository<EmployeeRewardPenalty> employeerewardpenaltyRepository,
		ICustomKeyRepository<EmployeeWagesMaster> employeewagesmasterRepository,
		ICustomKeyRepository<EmployeeWagesAllowanceDetail> employeewagesallowanceRepository,
		ICustomKeyRepository<EmployeeWagesDeductionDetail> employeewagesdeductionRepository,
		ICustomKeyRepository<LeaveTypeDef> employeeleavetypedefRepository,
		IGuidRepository<EmployeeLeaveApproval> employeeleaveapprovalRepository,
		ICustomKeyRepository<EmployeeAnnualLeaveHistory> employeeannualleavehistoryRepository,
		ICustomKeyRepository<HolidayDef> employeeholidaydefRepository,
		ICustomKeyRepository<EmployeeLeave> employeeLeaveRepository,
		ICustomKeyRepository<EmployeeOverTimeApproval> employeeovertimeapprovalRepository,
		ICustomKeyRepository<EmployeeOverTimeDetail> employeeovertimedetailRepository,
		ICustomKeyRepository<SystemGeneralDef> systemgeneraldefRepository,
		ICustomKeyRepository<EmployeeTaxation> employeeTaxationRepository,
		IRepository<EmployeeWorkExperiance> employeeworkexperienceRepository,
		IRepository<EmployeeLicenseCertification> employeeLicenseCertificateRepository,
		IPictureService pictureService, IEmployeesFactory employeesFactory, ILanguageService languageService,
		ILocalizedEntityService localizedEntityService, IAddressFactory addressFactory,
		IRepository<BlueSky.Core.Domain.Common.Address> employeeaddressRepository, IEmployeeProfilingFactory employeeprofilingFactory)
		{
			_workContext = workContext;
			_apiDataContext = apiDataContext;
			_mapper = mapper;
			// Reading .Value fixes the settings object for this instance; IOptions<T> computes
			// that object once, so later configuration reloads are not seen through this field.
			_appSettings = appSettings.Value;
			_employeeRepository = employeeRepository;
			_employeeSkillRepository = employeeSkillRepository;
			_employeestatusRepository = employeestatusRepository;
			_payrollRepository = payrollRepository;
			_employeedepartmentRepository = employeedepartmentRepository;
			_employeepositionRepository = employeepositionRepository;
			_overtimecompensationRepository = overtimecompensationRepository;

			_insuranceprovidermasterRepository = insuranceprovidermasterRepository;
			_insuranceschememasterRepository = insuranceschememasterRepository;
			_employeeimRepository = employeeimRepository;
			_employeetrainingRepository = employeetrainingRepository;
			_employeeaccomodationdefRepository = employeeaccomodationdefRepository;
			_employeeaccomodationRepository = employeeaccomodationRepository;
			_employeefamilycontactRepository = employeefamilycontactRepository;
			_employeeperformancereviewRepository = employeeperformancereviewRepository;
			_employeeEducationRepository = employeeEducationRepository;
			_employeeinsuranceRepository = employeeinsuranceRepository;
			_employeesalarychangeRepository = employeesalarychangeRepository;
			_employeepositionchangeRepository = employeepositionchangeRepository;
			_employeepositionchangeapprovalRepository = employeepositionchangeapprovalRepository;
			_employeeservicesitemasterRepository = employeeservicesitemasterRepository;
			_employeeservicesiteareaRepository = employeeservicesiteareaRepository;
			_employeeservicesitepostpointRepository = employeeservicesitepostpointRepository;
			_employeeservicesitemappingRepository = employeeservicesitemappingRepository;
			_employeeAttendanceRepository = employeeAttendanceRepository;
			_employeeallowancedeductionitemdefRepository = employeeallowancedeductionitemdefRepository;
			_employeedefaultallowancedeductionRepository = employeedefaultallowancedeductionRepository;
			_employeerewardpenaltyRepository = employeerewardpenaltyRepository;
			_employeewagesmasterRepository = employeewagesmasterRepository;
			_employeewagesallowanceRepository = employeewagesallowanceRepository;
			_employeewagesdeductionRepository = employeewagesdeductionRepository;
			_employeewagesmasterRepository = employeewagesmasterRepository;
			_employeeleavetypedefRepository = employeeleavetypedefRepository;
			_employeeleaveapprovalRepository = employeeleaveapprovalRepository;
			_employeeannualleavehistoryRepository = employeeannualleavehistoryRepository;
			_employeeholidaydefRepository = employeeholidaydefRepository;
			_employeeLeaveRepository = employeeLeaveRepository;
			_employeeovertimeapprovalRepository = employeeovertimeapprovalRepository;
			_employeeovertimedetailRepository = employeeovertimedetailRepository;
			_systemgeneraldefRepository = systemgeneraldefRepository;
			_employeeTaxationRepository = employeeTaxationRepository;
			_employeeworkexperienceRepository = employeeworkexperienceRepository;
			_employeeLicenseCertificateRepository = employeeLicenseCertificateRepository;
			_employeesFactory = employeesFactory;
			_languageService = languageService;
			_localizedEntityService = localizedEntityService;
			_addressFactory = addressFactory;
			_employeeaddressRepository = employeeaddressRepository;
			_employeeprofilingFactory = employeeprofilingFactory;
		}

		#region employee Attendance

		/// <summary>
		/// Adds one attendance record. If the repository throws, the whole exception goes to
		/// GetErrorExceptionResponse with InsertFailed, and the result becomes the message of a new
		/// AppException, so callers only ever see AppException from this helper.
		/// </summary>
		private async Task EmployeeAttendanceInsertAsync(EmployeeAttendance attendance)
		{
			// The try covers the awaited call, so both a synchronous throw and a faulted task from
			// InsertAsync end up in the catch.
			try
			{
				await _employeeAttendanceRepository.InsertAsync(attendance);
			}
			catch (Exception exception)
			{
				// Every exception type is caught, so if the repository itself throws an
				// AppException, it is wrapped again inside a new one with InsertFailed.
				throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.InsertFailed, exception));
			}
		}

		/// <summary>
		/// Saves changes to an existing attendance record. Unlike insert and delete, the catch
		/// hands only exception.Message to errorList.Response and calls ToString on the result, so
		/// the exception object itself never reaches the response builder.
		/// </summary>
		private async Task EmployeeAttendanceUpdateAsync(EmployeeAttendance attendance)
		{
			try
			{
				await _employeeAttendanceRepository.UpdateAsync(attendance);
			}
			catch (Exception exception)
			{
				// For example, a failure whose message is "timeout" yields an AppException whose
				// message is the string form of errorList.Response(UpdateFailed, "timeout"); the
				// original stack trace is not kept in that text.
				throw new AppException(_workContext.errorList.Response(ErrorCode.UpdateFailed, exception.Message).ToString());
			}
		}

		/// <summary>
		/// Removes an attendance record. rDelete is forwarded unchanged as DeletePermanently, so
		/// the repository alone decides what each value does; rDelete = true becomes
		/// DeleteAsync(attendance, DeletePermanently: true).
		/// </summary>
		private async Task EmployeeAttendanceDeleteAsync(EmployeeAttendance attendance, bool rDelete)
		{
			try
			{
				await _employeeAttendanceRepository.DeleteAsync(attendance, DeletePermanently: rDelete);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DeleteFailed, exception));
			}
		}

		#endregion employee Attendance

		#region employee Skill

		/// <summary>
		/// Inserts one skill record using the same wrapping as the attendance insert; any failure
		/// is rethrown as AppException with InsertFailed and the full exception.
		/// </summary>
		private async Task EmployeeSkillInsertAsync(EmployeeSkill skill)
		{
			try
			{
				await _employeeSkillRepository.InsertAsync(skill);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.InsertFailed, exception));
			}
		}

		/// <summary>
		/// Updates a skill record; on failure only the message text is passed on with UpdateFailed,
		/// as in the other update helpers.
		/// </summary>
		private async Task EmployeeSkillUpdateAsync(EmployeeSkill skill)
		{
			try
			{
				await _employeeSkillRepository.UpdateAsync(skill);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.errorList.Response(ErrorCode.UpdateFailed, exception.Message).ToString());
			}
		}

		/// <summary>
		/// Deletes a skill record, passing rDelete through as DeletePermanently; failures are
		/// reported with DeleteFailed and the full exception.
		/// </summary>
		private async Task EmployeeSkillDeleteAsync(EmployeeSkill skill, bool rDelete)
		{
			try
			{
				await _employeeSkillRepository.DeleteAsync(skill, DeletePermanently: rDelete);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DeleteFailed, exception));
			}
		}

		#endregion employee skill

		#region employee status

		/// <summary>
		/// Inserts an EmployeeStatusDef through its custom-key repository; the parameter Status is
		/// passed on untouched, and failures map to InsertFailed.
		/// </summary>
		private async Task EmployeeStatusInsertAsync(EmployeeStatusDef Status)
		{
			try
			{
				await _employeestatusRepository.InsertAsync(Status);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.InsertFailed, exception));
			}
		}

		/// <summary>
		/// Updates an EmployeeStatusDef; errors are reported as UpdateFailed, built from the
		/// exception message only.
		/// </summary>
		private async Task EmployeeStatusUpdateAsync(EmployeeStatusDef Status)
		{
			try
			{
				await _employeestatusRepository.UpdateAsync(Status);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.errorList.Response(ErrorCode.UpdateFailed, exception.Message).ToString());
			}
		}

		/// <summary>
		/// Deletes an EmployeeStatusDef; rDelete decides the DeletePermanently argument, and any
		/// failure becomes AppException with DeleteFailed.
		/// </summary>
		private async Task EmployeeStatusDeleteAsync(EmployeeStatusDef Status, bool rDelete)
		{
			try
			{
				await _employeestatusRepository.DeleteAsync(Status, DeletePermanently: rDelete);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DeleteFailed, exception));
			}
		}

		#endregion employee status

		#region employee general def

		/// <summary>
		/// Stores a SystemGeneralDef row with the same insert wrapper used for employee entities;
		/// errors map to InsertFailed.
		/// </summary>
		private async Task SystemGeneralDefInsertAsync(SystemGeneralDef systemGeneralDef)
		{
			try
			{
				await _systemgeneraldefRepository.InsertAsync(systemGeneralDef);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.InsertFailed, exception));
			}
		}

		/// <summary>
		/// Updates a SystemGeneralDef row; as with every update helper here, the AppException text
		/// comes from the message string only.
		/// </summary>
		private async Task SystemGeneralDefUpdateAsync(SystemGeneralDef systemGeneralDef)
		{
			try
			{
				await _systemgeneraldefRepository.UpdateAsync(systemGeneralDef);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.errorList.Response(ErrorCode.UpdateFailed, exception.Message).ToString());
			}
		}

		/// <summary>
		/// Deletes a SystemGeneralDef row, forwarding rDelete as DeletePermanently; failures carry
		/// DeleteFailed and the whole exception.
		/// </summary>
		private async Task SystemGeneralDefDeleteAsync(SystemGeneralDef systemGeneralDef, bool rDelete)
		{
			try
			{
				await _systemgeneraldefRepository.DeleteAsync(systemGeneralDef, DeletePermanently: rDelete);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DeleteFailed, exception));
			}
		}

		#endregion employee general def

		#region payroll	details

		/// <summary>
		/// Inserts a Payroll record through the plain IRepository; a thrown exception is replaced
		/// by AppException with InsertFailed.
		/// </summary>
		private async Task PayrollInsertAsync(Payroll payroll)
		{
			try
			{
				await _payrollRepository.InsertAsync(payroll);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.InsertFailed, exception));
			}
		}

		/// <summary>
		/// Updates a Payroll record; on failure errorList.Response receives UpdateFailed and
		/// exception.Message, and its ToString becomes the AppException message.
		/// </summary>
		private async Task PayrollUpdateAsync(Payroll payroll)
		{
			try
			{
				await _payrollRepository.UpdateAsync(payroll);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.errorList.Response(ErrorCode.UpdateFailed, exception.Message).ToString());
			}
		}

		/// <summary>
		/// Deletes a Payroll record; with rDelete false the call is DeleteAsync(payroll,
		/// DeletePermanently: false), and the repository decides what that means.
		/// </summary>
		private async Task PayrollDeleteAsync(Payroll payroll, bool rDelete)
		{
			try
			{
				await _payrollRepository.DeleteAsync(payroll, DeletePermanently: rDelete);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DeleteFailed, exception));
			}
		}

		#endregion payroll details

		#region employee department

		/// <summary>
		/// Inserts a DepartmentDef through the department repository; failures map to InsertFailed
		/// with the full exception.
		/// </summary>
		private async Task EmployeeDepartmentInsertAsync(DepartmentDef department)
		{
			try
			{
				await _employeedepartmentRepository.InsertAsync(department);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.InsertFailed, exception));
			}
		}

		/// <summary>
		/// Inserts a DepartmentPositionDef through its own repository, separate from the department
		/// insert above, so each definition type is written by its own call; failures map to
		/// InsertFailed.
		/// </summary>
		private async Task EmployeePositionInsertAsync(DepartmentPositionDef position)
		{
			try
			{
				await _employeepositionRepository.InsertAsync(position);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.InsertFailed, exception));
			}
		}

		#endregion employee department

		#region employee overtimecompensation

		/// <summary>
		/// Inserts an OverTimeCompensationDef; any exception becomes AppException with
		/// InsertFailed.
		/// </summary>
		private async Task OTCompensationInsertAsync(OverTimeCompensationDef overTimeCompensation)
		{
			try
			{
				await _overtimecompensationRepository.InsertAsync(overTimeCompensation);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.InsertFailed, exception));
			}
		}

		/// <summary>
		/// Updates an OverTimeCompensationDef; only the message text of a failure reaches the error
		/// response, with UpdateFailed.
		/// </summary>
		private async Task OTCompensationUpdateAsync(OverTimeCompensationDef overTimeCompensation)
		{
			try
			{
				await _overtimecompensationRepository.UpdateAsync(overTimeCompensation);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.errorList.Response(ErrorCode.UpdateFailed, exception.Message).ToString());
			}
		}

		/// <summary>
		/// Deletes an OverTimeCompensationDef, passing rDelete through as DeletePermanently;
		/// failures are reported with DeleteFailed.
		/// </summary>
		private async Task OTCompensationDeleteAsync(OverTimeCompensationDef overTimeCompensation, bool rDelete)
		{
			try
			{
				await _overtimecompensationRepository.DeleteAsync(overTimeCompensation, DeletePermanently: rDelete);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DeleteFailed, exception));
			}
		}

		#endregion Employee overtimecompensation

		#region employee insuranceprovider

		/// <summary>
		/// Inserts an InsuranceProviderMaster through the custom-key repository; a failure is
		/// rethrown as AppException with InsertFailed.
		/// </summary>
		private async Task InsuranceProvideMasterInsertAsync(InsuranceProviderMaster insuranceProvider)
		{
			try
			{
				await _insuranceprovidermasterRepository.InsertAsync(insuranceProvider);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.InsertFailed, exception));
			}
		}

		/// <summary>
		/// Updates an InsuranceProviderMaster; a failure yields AppException built from
		/// errorList.Response with UpdateFailed and the exception message.
		/// </summary>
		private async Task InsuranceProvideMasterUpdateAsync(InsuranceProviderMaster insuranceProvider)
		{
			try
			{
				await _insuranceprovidermasterRepository.UpdateAsync(insuranceProvider);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.errorList.Response(ErrorCode.UpdateFailed, exception.Message).ToString());
			}
		}

		/// <summary>
		/// Deletes an InsuranceProviderMaster with DeletePermanently set from rDelete; errors carry
		/// DeleteFailed and the full exception.
		/// </summary>
		private async Task InsuranceProvideMasterDeleteAsync(InsuranceProviderMaster insuranceProvider, bool rDelete)
		{
			try
			{
				await _insuranceprovidermasterRepository.DeleteAsync(insuranceProvider, DeletePermanently: rDelete);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DeleteFailed, exception));
			}
		}

		#endregion insuranceprovider

		#region employee insurance scheme

		/// <summary>
		/// Inserts an InsuranceSchmemeMaster record; the entity type name is used as it stands, and
		/// failures map to InsertFailed.
		/// </summary>
		private async Task InsuranceSchemeMasterInsertAsync(InsuranceSchmemeMaster insurancescheme)
		{
			try
			{
				await _insuranceschememasterRepository.InsertAsync(insurancescheme);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.InsertFailed, exception));
			}
		}

		/// <summary>
		/// Updates an InsuranceSchmemeMaster record; the AppException message is the string form of
		/// the UpdateFailed response built from the exception message.
		/// </summary>
		private async Task InsuranceSchemeMasterUpdateAsync(InsuranceSchmemeMaster insurancescheme)
		{
			try
			{
				await _insuranceschememasterRepository.UpdateAsync(insurancescheme);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.errorList.Response(ErrorCode.UpdateFailed, exception.Message).ToString());
			}
		}

		/// <summary>
		/// Deletes an InsuranceSchmemeMaster record, forwarding rDelete as DeletePermanently;
		/// failures map to DeleteFailed.
		/// </summary>
		private async Task InsuranceSchemeMasterDeleteAsync(InsuranceSchmemeMaster insurancescheme, bool rDelete)
		{
			try
			{
				await _insuranceschememasterRepository.DeleteAsync(insurancescheme, DeletePermanently: rDelete);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DeleteFailed, exception));
			}
		}

		#endregion insurance scheme

		#region employee im

		/// <summary>
		/// Inserts an EmployeeIm record through the plain IRepository; any exception is replaced by
		/// AppException with InsertFailed.
		/// </summary>
		private async Task EmployeeImInsertAsync(EmployeeIm empim)
		{
			try
			{
				await _employeeimRepository.InsertAsync(empim);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.InsertFailed, exception));
			}
		}

		/// <summary>
		/// Updates an EmployeeIm record; on failure only exception.Message is passed to
		/// errorList.Response together with UpdateFailed.
		/// </summary>
		private async Task EmployeeImUpdateAsync(EmployeeIm empim)
		{
			try
			{
				await _employeeimRepository.UpdateAsync(empim);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.errorList.Response(ErrorCode.UpdateFailed, exception.Message).ToString());
			}
		}

		/// <summary>
		/// Deletes an EmployeeIm record; rDelete goes through unchanged as DeletePermanently, and
		/// any failure becomes AppException with DeleteFailed and the full exception.
		/// </summary>
		private async Task EmployeeImDeleteAsync(EmployeeIm empim, bool rDelete)
		{
			try
			{
				await _employeeimRepository.DeleteAsync(empim, DeletePermanently: rDelete);
			}
			catch (Exception exception)
			{
				throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.DeleteFailed, exception));
			}
		}

		#endregion employee im
	}
}
