/*
 * Wraps the repository insert, update and delete calls for many employee, wage, leave and
 * service-site record types, with one region of private methods per entity type. Each method
 * awaits a single call on the matching repository field, passing true as the second argument in
 * every call, and turns any exception into an AppException built through _workContext. Inserts and
 * deletes pass the whole exception to GetErrorExceptionResponse, while updates pass only its
 * Message to errorList.Response and use the resulting string. All regions use the same three
 * ErrorCode values for add, update and delete. The methods share only the injected repositories
 * and _workContext, and they need no particular call order.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using BlueSky.Core;
using BlueSky.Service;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Options;
using SecuritySystem.Api.Domain;
using System.Linq.Expressions;
using Microsoft.OpenApi.Extensions;

namespace SecuritySystem.Api.Services;

public partial class EmployeeService : IEmployeeService
{
	#region Training

	/// <summary>
	/// Adds a new training record through _employeetrainingRepository. The returned Task carries no
	/// value, so the caller learns of success only because no exception is raised.
	/// </summary>
	private async Task EmployeeTrainingInsertAsync(EmployeeTranning training)
	{
		// The await sits inside the try because a failure from InsertAsync surfaces when the task
		// is awaited. If the task were returned without being awaited here, the catch below would
		// never run and the caller would get the raw exception.
		try
		{
			await _employeetrainingRepository.InsertAsync(training, true);
		}
		catch (Exception dbEx)
		{
			// Every exception type is caught, cancellation included, and replaced by an
			// AppException. The caller therefore never sees the repository's own exception type,
			// only what GetErrorExceptionResponse builds from ErrorCode.TranningAddException and
			// dbEx, with the last two arguments passed as null.
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningAddException, dbEx, null, null));
		}
	}

	/// <summary>
	/// Saves changes to an existing training record. The entity goes straight to the repository
	/// with no null or existence check here, so the repository decides how to handle a null or
	/// unknown record.
	/// </summary>
	private async Task EmployeeTrainingUpdateAsync(EmployeeTranning training)
	{
		try
		{
			await _employeetrainingRepository.UpdateAsync(training, true);
		}
		catch (Exception dbEx)
		{
			// Unlike the insert and delete paths, this path hands only dbEx.Message to
			// errorList.Response and converts the result with ToString for the AppException. The
			// exception object itself, including its type and any inner exceptions, is not passed
			// on.
			throw new AppException(_workContext.errorList.Response(ErrorCode.TranningUpdateException, dbEx.Message, null).ToString());
		}
	}

	/// <summary>
	/// rDelete is passed on unchanged as the third argument of DeleteAsync. This method gives it no
	/// meaning of its own and adds no check.
	/// </summary>
	private async Task EmployeeTrainingDeleteAsync(EmployeeTranning training, bool rDelete)
	{
		try
		{
			await _employeetrainingRepository.DeleteAsync(training, true, rDelete);
		}
		catch (Exception dbEx)
		{
			// The delete path builds its error the same way as the insert path, from the whole
			// exception, but with ErrorCode.TranningDeleteException.
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningDeleteException, dbEx, null, null));
		}
	}
	#endregion

	#region EmployeeAccommodationDef

	/// <summary>
	/// Inserts an accommodation definition through _employeeaccomodationdefRepository. Its error
	/// code is the same add code used by the training insert, so the code alone does not say which
	/// entity failed.
	/// </summary>
	private async Task EmployeeAccommodationDefInsertAsync(EmployeeAccommodationDef accodef)
	{
		try
		{
			await _employeeaccomodationdefRepository.InsertAsync(accodef, true);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningAddException, dbEx, null, null));
		}
	}

	private async Task EmployeeAccommodationDefUpdateAsync(EmployeeAccommodationDef accodef)
	{
		try
		{
			await _employeeaccomodationdefRepository.UpdateAsync(accodef, true);
		}
		catch (Exception dbEx)
		{
			// The update error is built from the exception message text only. Any detail that
			// exists only in an inner exception is lost at this point.
			throw new AppException(_workContext.errorList.Response(ErrorCode.TranningUpdateException, dbEx.Message, null).ToString());
		}
	}

	/// <summary>
	/// Deletes an accommodation definition. Because the call is awaited inside the try, a failure
	/// is raised to the caller as an AppException, not as a faulted task holding the repository's
	/// exception.
	/// </summary>
	private async Task EmployeeAccommodationDefDeleteAsync(EmployeeAccommodationDef accodef, bool rDelete)
	{
		try
		{
			await _employeeaccomodationdefRepository.DeleteAsync(accodef, true, rDelete);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningDeleteException, dbEx, null, null));
		}
	}
	#endregion

	#region EmployeeAccommodation

	/// <summary>
	/// Inserts an employee accommodation record through _employeeaccomodationRepository, which is a
	/// separate field from the definition repository used in the region above.
	/// </summary>
	private async Task EmployeeAccommodationInsertAsync(EmployeeAccommodation accommodation)
	{
		try
		{
			await _employeeaccomodationRepository.InsertAsync(accommodation, true);
		}
		catch (Exception dbEx)
		{
			// Because a new exception is thrown rather than rethrowing dbEx, the caller catches
			// AppException. The original stack trace survives only if GetErrorExceptionResponse
			// keeps it in what it returns.
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningAddException, dbEx, null, null));
		}
	}

	private async Task EmployeeAccommodationUpdateAsync(EmployeeAccommodation accommodation)
	{
		try
		{
			await _employeeaccomodationRepository.UpdateAsync(accommodation, true);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.errorList.Response(ErrorCode.TranningUpdateException, dbEx.Message, null).ToString());
		}
	}

	/// <summary>
	/// The same three-step shape applies to each delete here: await DeleteAsync with the entity,
	/// true and rDelete, and on any failure throw an AppException with the delete code.
	/// </summary>
	private async Task EmployeeAccommodationDeleteAsync(EmployeeAccommodation accommodation, bool rDelete)
	{
		try
		{
			await _employeeaccomodationRepository.DeleteAsync(accommodation, true, rDelete);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningDeleteException, dbEx, null, null));
		}
	}
	#endregion

	#region Employee Family Contact
	/// <summary>
	/// Inserts a family contact for an employee. Nothing here sets keys or links it to an employee,
	/// so the entity must arrive fully prepared.
	/// </summary>
	private async Task EmployeeFamilyContactInsertAsync(EmployeeFamilyContact familyContact)
	{
		try
		{
			await _employeefamilycontactRepository.InsertAsync(familyContact, true);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningAddException, dbEx, null, null));
		}
	}

	private async Task EmployeeFamilyContactUpdateAsync(EmployeeFamilyContact familyContact)
	{
		try
		{
			await _employeefamilycontactRepository.UpdateAsync(familyContact, true);
		}
		catch (Exception dbEx)
		{
			// If Response or ToString throws, that exception escapes from inside the catch block
			// unwrapped, in place of the AppException.
			throw new AppException(_workContext.errorList.Response(ErrorCode.TranningUpdateException, dbEx.Message, null).ToString());
		}
	}

	/// <summary>
	/// Deletes a family contact record and forwards rDelete unchanged.
	/// </summary>
	private async Task EmployeeFamilyContactDeleteAsync(EmployeeFamilyContact familyContact, bool rDelete)
	{
		try
		{
			await _employeefamilycontactRepository.DeleteAsync(familyContact, true, rDelete);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningDeleteException, dbEx, null, null));
		}
	}
	#endregion

	#region Employee Performance Review

	/// <summary>
	/// Inserts a performance review through _employeeperformancereviewRepository and wraps any
	/// failure with the shared add code.
	/// </summary>
	private async Task EmployeePerformanceReviewInsertAsync(EmployeePerformanceReview performanceReview)
	{
		try
		{
			await _employeeperformancereviewRepository.InsertAsync(performanceReview, true);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningAddException, dbEx, null, null));
		}
	}

	/// <summary>
	/// Updates a performance review. Passing the same entity twice simply makes two repository
	/// calls, because this method neither deduplicates nor tracks calls.
	/// </summary>
	private async Task EmployeePerformanceReviewUpdateAsync(EmployeePerformanceReview performanceReview)
	{
		try
		{
			await _employeeperformancereviewRepository.UpdateAsync(performanceReview, true);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.errorList.Response(ErrorCode.TranningUpdateException, dbEx.Message, null).ToString());
		}
	}

	/// <summary>
	/// Deletes a performance review through the matching repository, with rDelete passed through.
	/// </summary>
	private async Task EmployeePerformanceReviewDeleteAsync(EmployeePerformanceReview performanceReview, bool rDelete)
	{
		try
		{
			await _employeeperformancereviewRepository.DeleteAsync(performanceReview, true, rDelete);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningDeleteException, dbEx, null, null));
		}
	}
	#endregion

	#region Employee education

	/// <summary>
	/// Inserts an education history entry. The method is named for education, but the entity type
	/// is EmployeeEducationHistory and the repository field is _employeeEducationRepository.
	/// </summary>
	private async Task EmployeeEducationInsertAsync(EmployeeEducationHistory education)
	{
		try
		{
			await _employeeEducationRepository.InsertAsync(education, true);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningAddException, dbEx, null, null));
		}
	}

	private async Task EmployeeEducationUpdateAsync(EmployeeEducationHistory education)
	{
		try
		{
			await _employeeEducationRepository.UpdateAsync(education, true);
		}
		catch (Exception dbEx)
		{
			// The update error carries the message text of dbEx only, as in every update method
			// here.
			throw new AppException(_workContext.errorList.Response(ErrorCode.TranningUpdateException, dbEx.Message, null).ToString());
		}
	}

	/// <summary>
	/// Deletes an education history entry and wraps any failure with the shared delete code.
	/// </summary>
	private async Task EmployeeEducationDeleteAsync(EmployeeEducationHistory education, bool rDelete)
	{
		try
		{
			await _employeeEducationRepository.DeleteAsync(education, true, rDelete);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningDeleteException, dbEx, null, null));
		}
	}
	#endregion

	#region Employee Insurance
	/// <summary>
	/// Inserts an insurance record through _employeeinsuranceRepository. Like every method here it
	/// is private, so only the class itself can call it.
	/// </summary>
	private async Task EmployeeInsuranceInsertAsync(EmployeeInsurance insurance)
	{
		try
		{
			await _employeeinsuranceRepository.InsertAsync(insurance, true);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningAddException, dbEx, null, null));
		}
	}

	private async Task EmployeeInsuranceUpdateAsync(EmployeeInsurance insurance)
	{
		try
		{
			await _employeeinsuranceRepository.UpdateAsync(insurance, true);
		}
		catch (Exception dbEx)
		{
			// The update for insurance records maps any failure to
			// ErrorCode.TranningUpdateException built from the message text alone.
			throw new AppException(_workContext.errorList.Response(ErrorCode.TranningUpdateException, dbEx.Message, null).ToString());
		}
	}

	/// <summary>
	/// Deletes an insurance record, forwarding rDelete as the third repository argument.
	/// </summary>
	private async Task EmployeeInsuranceDeleteAsync(EmployeeInsurance insurance, bool rDelete)
	{
		try
		{
			await _employeeinsuranceRepository.DeleteAsync(insurance, true, rDelete);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningDeleteException, dbEx, null, null));
		}
	}
	#endregion

	#region Employee salary change

	/// <summary>
	/// Inserts a salary change record. This method does no calculation or validation of amounts and
	/// simply persists the entity as given.
	/// </summary>
	private async Task EmployeeSalaryChangeInsertAsync(EmployeeSalaryChange salaryChange)
	{
		try
		{
			await _employeesalarychangeRepository.InsertAsync(salaryChange, true);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningAddException, dbEx, null, null));
		}
	}

	private async Task EmployeeSalaryChangeUpdateAsync(EmployeeSalaryChange salaryChange)
	{
		try
		{
			await _employeesalarychangeRepository.UpdateAsync(salaryChange, true);
		}
		catch (Exception dbEx)
		{
			// Only dbEx.Message reaches the error response for a failed salary change update.
			throw new AppException(_workContext.errorList.Response(ErrorCode.TranningUpdateException, dbEx.Message, null).ToString());
		}
	}

	/// <summary>
	/// Deletes a salary change record through _employeesalarychangeRepository.
	/// </summary>
	private async Task EmployeeSalaryChangeDeleteAsync(EmployeeSalaryChange salaryChange, bool rDelete)
	{
		try
		{
			await _employeesalarychangeRepository.DeleteAsync(salaryChange, true, rDelete);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningDeleteException, dbEx, null, null));
		}
	}
	#endregion

	#region Employee Position Change

	/// <summary>
	/// Inserts a position change record. The matching approval records are written separately,
	/// through the next region's methods and their own repository.
	/// </summary>
	private async Task EmployeePositionChangeInsertAsync(EmployeePositionChange positionChange)
	{
		try
		{
			await _employeepositionchangeRepository.InsertAsync(positionChange, true);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningAddException, dbEx, null, null));
		}
	}

	private async Task EmployeePositionChangeUpdateAsync(EmployeePositionChange positionChange)
	{
		try
		{
			await _employeepositionchangeRepository.UpdateAsync(positionChange, true);
		}
		catch (Exception dbEx)
		{
			// A failed position change update is reported with the shared update code and the
			// message text.
			throw new AppException(_workContext.errorList.Response(ErrorCode.TranningUpdateException, dbEx.Message, null).ToString());
		}
	}

	/// <summary>
	/// Deletes a position change record. This method does not remove the approval records for that
	/// change; those are deleted with EmployeePositionChangeApprovalDeleteAsync.
	/// </summary>
	private async Task EmployeePositionChangeDeleteAsync(EmployeePositionChange positionChange, bool rDelete)
	{
		try
		{
			await _employeepositionchangeRepository.DeleteAsync(positionChange, true, rDelete);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningDeleteException, dbEx, null, null));
		}
	}
	#endregion

	#region Employee Position Change Approval
	/// <summary>
	/// Inserts a position change approval through _employeepositionchangeapprovalRepository.
	/// Nothing here checks that the position change it refers to exists.
	/// </summary>
	private async Task EmployeePositionChangeApprovalInsertAsync(EmployeePositionChangeApproval positionChangeApproval)
	{
		try
		{
			await _employeepositionchangeapprovalRepository.InsertAsync(positionChangeApproval, true);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningAddException, dbEx, null, null));
		}
	}

	private async Task EmployeePositionChangeApprovalUpdateAsync(EmployeePositionChangeApproval positionChangeApproval)
	{
		try
		{
			await _employeepositionchangeapprovalRepository.UpdateAsync(positionChangeApproval, true);
		}
		catch (Exception dbEx)
		{
			// Update failures for approvals are wrapped from the message text alone, like the
			// other updates.
			throw new AppException(_workContext.errorList.Response(ErrorCode.TranningUpdateException, dbEx.Message, null).ToString());
		}
	}

	/// <summary>
	/// Deletes a position change approval and forwards rDelete unchanged.
	/// </summary>
	private async Task EmployeePositionChangeApprovalDeleteAsync(EmployeePositionChangeApproval positionChangeApproval, bool rDelete)
	{
		try
		{
			await _employeepositionchangeapprovalRepository.DeleteAsync(positionChangeApproval, true, rDelete);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningDeleteException, dbEx, null, null));
		}
	}
	#endregion

	#region Service Site Master

	/// <summary>
	/// Inserts a service site master record. Its repository field carries an employee prefix,
	/// _employeeservicesitemasterRepository, although the entity type is ServiceSiteMaster.
	/// </summary>
	private async Task ServiceSiteMasterInsertAsync(ServiceSiteMaster siteMaster)
	{
		try
		{
			await _employeeservicesitemasterRepository.InsertAsync(siteMaster, true);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningAddException, dbEx, null, null));
		}
	}

	private async Task ServiceSiteMasterUpdateAsync(ServiceSiteMaster siteMaster)
	{
		try
		{
			await _employeeservicesitemasterRepository.UpdateAsync(siteMaster, true);
		}
		catch (Exception dbEx)
		{
			// A failed site master update becomes an AppException holding the string form of the
			// error response.
			throw new AppException(_workContext.errorList.Response(ErrorCode.TranningUpdateException, dbEx.Message, null).ToString());
		}
	}

	/// <summary>
	/// Deletes a service site master. Whether dependent areas or post points are affected is left
	/// to the repository and the database, since this method touches only the one entity.
	/// </summary>
	private async Task ServiceSiteMasterDeleteAsync(ServiceSiteMaster siteMaster, bool rDelete)
	{
		try
		{
			await _employeeservicesitemasterRepository.DeleteAsync(siteMaster, true, rDelete);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningDeleteException, dbEx, null, null));
		}
	}
	#endregion

	#region Service Site Area

	/// <summary>
	/// Inserts a service site area through _employeeservicesiteareaRepository.
	/// </summary>
	private async Task ServiceSiteAreaInsertAsync(ServiceSiteArea siteArea)
	{
		try
		{
			await _employeeservicesiteareaRepository.InsertAsync(siteArea, true);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningAddException, dbEx, null, null));
		}
	}

	private async Task ServiceSiteAreaUpdateAsync(ServiceSiteArea siteArea)
	{
		try
		{
			await _employeeservicesiteareaRepository.UpdateAsync(siteArea, true);
		}
		catch (Exception dbEx)
		{
			// The update path for site areas passes only the message text, as elsewhere.
			throw new AppException(_workContext.errorList.Response(ErrorCode.TranningUpdateException, dbEx.Message, null).ToString());
		}
	}

	/// <summary>
	/// Deletes a service site area, passing rDelete through.
	/// </summary>
	private async Task ServiceSiteAreaDeleteAsync(ServiceSiteArea siteArea, bool rDelete)
	{
		try
		{
			await _employeeservicesiteareaRepository.DeleteAsync(siteArea, true, rDelete);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningDeleteException, dbEx, null, null));
		}
	}
	#endregion

	#region Service Site Postpoint

	/// <summary>
	/// Inserts a post point for a service site through _employeeservicesitepostpointRepository.
	/// </summary>
	private async Task ServiceSitePostPointInsertAsync(ServiceSitePostPoint sitePostPoint)
	{
		try
		{
			await _employeeservicesitepostpointRepository.InsertAsync(sitePostPoint, true);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningAddException, dbEx, null, null));
		}
	}

	private async Task ServiceSitePostPointUpdateAsync(ServiceSitePostPoint sitePostPoint)
	{
		try
		{
			await _employeeservicesitepostpointRepository.UpdateAsync(sitePostPoint, true);
		}
		catch (Exception dbEx)
		{
			// A post point update failure is reported with the shared update code.
			throw new AppException(_workContext.errorList.Response(ErrorCode.TranningUpdateException, dbEx.Message, null).ToString());
		}
	}

	/// <summary>
	/// Deletes a post point and raises any failure as an AppException with the delete code.
	/// </summary>
	private async Task ServiceSitePostPointDeleteAsync(ServiceSitePostPoint sitePostPoint, bool rDelete)
	{
		try
		{
			await _employeeservicesitepostpointRepository.DeleteAsync(sitePostPoint, true, rDelete);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningDeleteException, dbEx, null, null));
		}
	}
	#endregion

	#region Employee Service Site Mapping
	/// <summary>
	/// Inserts a mapping record of type EmployeeServiceSiteMapping. No duplicate check is made
	/// here, so any rule against repeated mappings must be enforced by the repository or the
	/// database.
	/// </summary>
	private async Task EmployeeServiceSiteMappingInsertAsync(EmployeeServiceSiteMapping siteMapping)
	{
		try
		{
			await _employeeservicesitemappingRepository.InsertAsync(siteMapping, true);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningAddException, dbEx, null, null));
		}
	}

	private async Task EmployeeServiceSiteMappingUpdateAsync(EmployeeServiceSiteMapping siteMapping)
	{
		try
		{
			await _employeeservicesitemappingRepository.UpdateAsync(siteMapping, true);
		}
		catch (Exception dbEx)
		{
			// A mapping update failure is wrapped from the exception message alone.
			throw new AppException(_workContext.errorList.Response(ErrorCode.TranningUpdateException, dbEx.Message, null).ToString());
		}
	}

	/// <summary>
	/// Deletes a service site mapping and forwards rDelete.
	/// </summary>
	private async Task EmployeeServiceSiteMappingDeleteAsync(EmployeeServiceSiteMapping siteMapping, bool rDelete)
	{
		try
		{
			await _employeeservicesitemappingRepository.DeleteAsync(siteMapping, true, rDelete);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningDeleteException, dbEx, null, null));
		}
	}
	#endregion

	#region Employee Allowances Deduction Item Def
	/// <summary>
	/// Inserts an allowance or deduction item definition through
	/// _employeeallowancedeductionitemdefRepository. The parameter name allowded is used as it
	/// stands.
	/// </summary>
	private async Task EmployeeAllowancesDeductionItemDefInsertAsync(EmployeeAllowancesDeductionItemDef allowded)
	{
		try
		{
			await _employeeallowancedeductionitemdefRepository.InsertAsync(allowded, true);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningAddException, dbEx, null, null));
		}
	}

	private async Task EmployeeAllowancesDeductionItemDefUpdateAsync(EmployeeAllowancesDeductionItemDef allowded)
	{
		try
		{
			await _employeeallowancedeductionitemdefRepository.UpdateAsync(allowded, true);
		}
		catch (Exception dbEx)
		{
			// An update failure for item definitions becomes an AppException built from the
			// message text.
			throw new AppException(_workContext.errorList.Response(ErrorCode.TranningUpdateException, dbEx.Message, null).ToString());
		}
	}

	/// <summary>
	/// Deletes an item definition with rDelete passed through unchanged.
	/// </summary>
	private async Task EmployeeAllowancesDeductionItemDefDeleteAsync(EmployeeAllowancesDeductionItemDef allowded, bool rDelete)
	{
		try
		{
			await _employeeallowancedeductionitemdefRepository.DeleteAsync(allowded, true, rDelete);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningDeleteException, dbEx, null, null));
		}
	}
	#endregion

	#region Employee Default Allowance Deduction Def
	/// <summary>
	/// Inserts a default allowance or deduction definition. It uses
	/// _employeedefaultallowancedeductionRepository, a different field from the item definition
	/// repository above, even though the parameter name is the same.
	/// </summary>
	private async Task EmployeeDefaultAllowanceDeductionDefInsertAsync(EmployeeDefaultAllowanceDeductionDef allowded)
	{
		try
		{
			await _employeedefaultallowancedeductionRepository.InsertAsync(allowded, true);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningAddException, dbEx, null, null));
		}
	}

	private async Task EmployeeDefaultAllowanceDeductionDefUpdateAsync(EmployeeDefaultAllowanceDeductionDef allowded)
	{
		try
		{
			await _employeedefaultallowancedeductionRepository.UpdateAsync(allowded, true);
		}
		catch (Exception dbEx)
		{
			// A failed default definition update is wrapped with the shared update code.
			throw new AppException(_workContext.errorList.Response(ErrorCode.TranningUpdateException, dbEx.Message, null).ToString());
		}
	}

	/// <summary>
	/// Deletes a default allowance or deduction definition.
	/// </summary>
	private async Task EmployeeDefaultAllowanceDeductionDefDeleteAsync(EmployeeDefaultAllowanceDeductionDef allowded, bool rDelete)
	{
		try
		{
			await _employeedefaultallowancedeductionRepository.DeleteAsync(allowded, true, rDelete);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningDeleteException, dbEx, null, null));
		}
	}
	#endregion

	#region Employee Reward Penalty
	/// <summary>
	/// Inserts a reward or penalty record through _employeerewardpenaltyRepository.
	/// </summary>
	private async Task EmployeeRewardPenaltyInsertAsync(EmployeeRewardPenalty rewardPenalty)
	{
		try
		{
			await _employeerewardpenaltyRepository.InsertAsync(rewardPenalty, true);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningAddException, dbEx, null, null));
		}
	}

	private async Task EmployeeRewardPenaltyUpdateAsync(EmployeeRewardPenalty rewardPenalty)
	{
		try
		{
			await _employeerewardpenaltyRepository.UpdateAsync(rewardPenalty, true);
		}
		catch (Exception dbEx)
		{
			// A reward or penalty update failure carries only the exception message into the error
			// response.
			throw new AppException(_workContext.errorList.Response(ErrorCode.TranningUpdateException, dbEx.Message, null).ToString());
		}
	}

	/// <summary>
	/// Deletes a reward or penalty record, forwarding rDelete.
	/// </summary>
	private async Task EmployeeRewardPenaltyDeleteAsync(EmployeeRewardPenalty rewardPenalty, bool rDelete)
	{
		try
		{
			await _employeerewardpenaltyRepository.DeleteAsync(rewardPenalty, true, rDelete);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningDeleteException, dbEx, null, null));
		}
	}
	#endregion

	#region Employee Wages Master

	/// <summary>
	/// Inserts a wages master record. Its allowance and deduction detail lines are written
	/// separately, through the next two regions, each with its own repository.
	/// </summary>
	private async Task EmployeeWagesMasterInsertAsync(EmployeeWagesMaster wagesMaster)
	{
		try
		{
			await _employeewagesmasterRepository.InsertAsync(wagesMaster, true);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningAddException, dbEx, null, null));
		}
	}

	private async Task EmployeeWagesMasterUpdateAsync(EmployeeWagesMaster wagesMaster)
	{
		try
		{
			await _employeewagesmasterRepository.UpdateAsync(wagesMaster, true);
		}
		catch (Exception dbEx)
		{
			// A wages master update failure is wrapped from the message text.
			throw new AppException(_workContext.errorList.Response(ErrorCode.TranningUpdateException, dbEx.Message, null).ToString());
		}
	}

	/// <summary>
	/// Deletes a wages master record. The allowance and deduction detail rows are not touched by
	/// this call.
	/// </summary>
	private async Task EmployeeWagesMasterDeleteAsync(EmployeeWagesMaster wagesMaster, bool rDelete)
	{
		try
		{
			await _employeewagesmasterRepository.DeleteAsync(wagesMaster, true, rDelete);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningDeleteException, dbEx, null, null));
		}
	}
	#endregion

	#region Employee Wages Allowance Detail

	/// <summary>
	/// Inserts one allowance detail line for wages through _employeewagesallowanceRepository.
	/// </summary>
	private async Task EmployeeWagesAllowanceDetailInsertAsync(EmployeeWagesAllowanceDetail wagesAllowance)
	{
		try
		{
			await _employeewagesallowanceRepository.InsertAsync(wagesAllowance, true);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningAddException, dbEx, null, null));
		}
	}

	private async Task EmployeeWagesAllowanceDetailUpdateAsync(EmployeeWagesAllowanceDetail wagesAllowance)
	{
		try
		{
			await _employeewagesallowanceRepository.UpdateAsync(wagesAllowance, true);
		}
		catch (Exception dbEx)
		{
			// An allowance detail update failure becomes an AppException with the update code.
			throw new AppException(_workContext.errorList.Response(ErrorCode.TranningUpdateException, dbEx.Message, null).ToString());
		}
	}

	/// <summary>
	/// Deletes an allowance detail line with rDelete passed through.
	/// </summary>
	private async Task EmployeeWagesAllowanceDetailDeleteAsync(EmployeeWagesAllowanceDetail wagesAllowance, bool rDelete)
	{
		try
		{
			await _employeewagesallowanceRepository.DeleteAsync(wagesAllowance, true, rDelete);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningDeleteException, dbEx, null, null));
		}
	}
	#endregion

	#region Employee Wages Deduction Detail

	/// <summary>
	/// Inserts one deduction detail line for wages through _employeewagesdeductionRepository.
	/// </summary>
	private async Task EmployeeWagesDeductionDetailInsertAsync(EmployeeWagesDeductionDetail wagesDeductionDetail)
	{
		try
		{
			await _employeewagesdeductionRepository.InsertAsync(wagesDeductionDetail, true);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningAddException, dbEx, null, null));
		}
	}

	private async Task EmployeeWagesDeductionDetailUpdateAsync(EmployeeWagesDeductionDetail wagesDeductionDetail)
	{
		try
		{
			await _employeewagesdeductionRepository.UpdateAsync(wagesDeductionDetail, true);
		}
		catch (Exception dbEx)
		{
			// A deduction detail update failure is wrapped from the message text alone.
			throw new AppException(_workContext.errorList.Response(ErrorCode.TranningUpdateException, dbEx.Message, null).ToString());
		}
	}

	/// <summary>
	/// Deletes a deduction detail line.
	/// </summary>
	private async Task EmployeeWagesDeductionDetailDeleteAsync(EmployeeWagesDeductionDetail wagesDeductionDetail, bool rDelete)
	{
		try
		{
			await _employeewagesdeductionRepository.DeleteAsync(wagesDeductionDetail, true, rDelete);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningDeleteException, dbEx, null, null));
		}
	}
	#endregion

	#region Employee Leave

	/// <summary>
	/// Inserts an employee leave record through _employeeLeaveRepository. No date or balance checks
	/// are made here.
	/// </summary>
	private async Task EmployeeLeaveInsertAsync(EmployeeLeave leave)
	{
		try
		{
			await _employeeLeaveRepository.InsertAsync(leave, true);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningAddException, dbEx, null, null));
		}
	}

	private async Task EmployeeLeaveUpdateAsync(EmployeeLeave leave)
	{
		try
		{
			await _employeeLeaveRepository.UpdateAsync(leave, true);
		}
		catch (Exception dbEx)
		{
			// A leave update failure is reported with the shared update code.
			throw new AppException(_workContext.errorList.Response(ErrorCode.TranningUpdateException, dbEx.Message, null).ToString());
		}
	}

	/// <summary>
	/// Deletes a leave record and forwards rDelete unchanged.
	/// </summary>
	private async Task EmployeeLeaveDeleteAsync(EmployeeLeave leave, bool rDelete)
	{
		try
		{
			await _employeeLeaveRepository.DeleteAsync(leave, true, rDelete);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningDeleteException, dbEx, null, null));
		}
	}
	#endregion

	#region Employee Leave Type Def

	/// <summary>
	/// Leave type definitions use _employeeleavetypedefRepository.
	/// </summary>
	private async Task LeaveTypeDefInsertAsync(LeaveTypeDef leaveTypeDef)
	{
		// The leave type insert follows the same try and await shape, so a failure from
		// InsertAsync becomes an AppException with the add code.
		try
		{
			await _employeeleavetypedefRepository.InsertAsync(leaveTypeDef, true);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningAddException, dbEx, null, null));
		}
	}

	private async Task LeaveTypeDefUpdateAsync(LeaveTypeDef leaveTypeDef)
	{
		try
		{
			await _employeeleavetypedefRepository.UpdateAsync(leaveTypeDef, true);
		}
		catch (Exception dbEx)
		{
			// A leave type update failure passes only the message text on.
			throw new AppException(_workContext.errorList.Response(ErrorCode.TranningUpdateException, dbEx.Message, null).ToString());
		}
	}

	/// <summary>
	/// Deletes a leave type definition. Whether leave records that use the type block the delete
	/// depends on the repository and the database, not on this method.
	/// </summary>
	private async Task LeaveTypeDefDeleteAsync(LeaveTypeDef leaveTypeDef, bool rDelete)
	{
		try
		{
			await _employeeleavetypedefRepository.DeleteAsync(leaveTypeDef, true, rDelete);
		}
		catch (Exception dbEx)
		{
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningDeleteException, dbEx, null, null));
		}
	}
	#endregion

	#region Employee Leave Approval
	/// <summary>
	/// Inserts a leave approval record. This is the only region with an insert and no matching
	/// update or delete method.
	/// </summary>
	private async Task EmployeeLeaveApprovalInsertAsync(EmployeeLeaveApproval leaveApproval)
	{
		try
		{
			await _employeeleaveapprovalRepository.InsertAsync(leaveApproval, true);
		}
		catch (Exception dbEx)
		{
			// Failures are wrapped with the same add code and null arguments as every other insert
			// here.
			throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.TranningAddException, dbEx, null, null));
		}
	}
	#endregion
}
