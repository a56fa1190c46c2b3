using System;
using System.Linq;
using System.Threading.Tasks;
using BlueSky.Core;
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Models.Employees;

namespace SecuritySystem.Api.Services;

/// <summary>
/// provide wrappers to methods of <see cref="IRepository{T}" /> interface methods.
/// </summary>
public partial class EmployeeService : IEmployeeService
{
    #region EmployeePerformanceReview Methods

    /// <summary>
    /// returns IPagedList of EmployeePerformanceReview based on passed parameters
    /// </summary>
#pragma warning disable CS1573 // Parameter 'command' has no matching param tag in the XML comment (but other parameters do)
    /// <returns>IPagedList<EmployeePerformanceReview></returns>
#pragma warning restore CS1573 // Parameter 'command' has no matching param tag in the XML comment (but other parameters do)
    public virtual async Task<IPagedList<EmployeePerformanceReview>> GetAllEmployeePerformanceReviewAsync(EmployeePerformanceSearchCommand command)
    {
        // The whole filtered set is returned as a single page: the page index is 0 and the page
        // size is int.MaxValue. The query is passed through unchanged, so the command only
        // controls the deleted and active flags. Large tables are loaded in full.
        return await _employeeperformancereviewRepository.GetAllPagedAsync(query =>
        {
            return query;
        }, 0, int.MaxValue, includeDeleted: command.IncludeDeleted, activeOnly: command.ActiveOnly, deletedOnly: command.DeletedOnly);
    }
    public virtual async Task<EmployeePerformanceReview> CreateEmployeePerformanceReviewAsync(EmployeePerformanceUpdateRequest model)
    {
        //local variable
        EmployeePerformanceReview performanceReview = null!;

        // The factory receives a null entity, and its returned object is the one inserted. Any
        // failure in preparing or inserting is rethrown as an AppException built by the work
        // context, with the original exception passed along.
        try
        {
            //create model
            performanceReview = await _employeesFactory.PrepareEmployeePerformanceUpdateRequestAsync(performanceReview, model);

            await EmployeePerformanceReviewInsertAsync(performanceReview);

            return performanceReview;
        }
        catch (Exception exc)
        {
            //log error
            throw new AppException(_workContext
                .GetErrorExceptionResponse(ErrorCode.ProjectAdd, exc));
        }
    }

    /// <summary>
    /// updates an existing EmployeePerformanceReview
    /// </summary>
    /// <returns>EmployeePerformanceReview updated</returns>
    public virtual async Task<EmployeePerformanceReview> UpdateEmployeePerformanceReviewFromModelAsync(EmployeePerformanceUpdateRequest model, int id)
    {
        // The default filters apply here, so only an active, non-deleted review can be updated.
        // Update has no try/catch, so a NotFound AppException reaches the caller unchanged.
        EmployeePerformanceReview performanceReview = await GetEmployeePerformanceReviewAsync(id, UpdateViewCount: false);

        // The factory's return value replaces the loaded instance, and that returned object is the
        // one passed to the update.
        performanceReview = await _employeesFactory.PrepareEmployeePerformanceUpdateRequestAsync(performanceReview, model);

        await EmployeePerformanceReviewUpdateAsync(performanceReview);

        return performanceReview;
    }

    /// <summary>
    /// deletes an EmployeePerformanceReview
    /// </summary>
    /// <param name="deletePermentatly">optional</param>
    public virtual async Task DeleteEmployeePerformanceReviewAsync(int id, bool deletePermentatly)
    {
        // The lookup runs with ActiveOnly and DeletedOnly both false, so inactive rows can be
        // deleted too. A missing id throws NotFound inside the try and is rewrapped by the catch
        // below, so callers receive the catch's error code rather than NotFound.
        try
        {
            //get EmployeePerformanceReview Entity
            var entity = await GetEmployeePerformanceReviewAsync(id, DeletedOnly: false, ActiveOnly: false);
            //check if delete permentatly
            if (deletePermentatly)
            {
                //invoke delete method
                await _employeeperformancereviewRepository.DeleteAsync(await _employeeperformancereviewRepository.GetAllAsync(query =>
                {
                    // The permanent branch fetches the row again with tracking enabled and
                    // filtered to this id, so the repository can remove the tracked instance. The
                    // entity loaded above is only used as an existence check on this path.
                    query = query.Where(x => x.Id == id);

                    return query;
                }), DeletePermanently: true);
            }
            else
            {
                // The non-permanent path passes the already loaded entity and false, so the record
                // is only marked as deleted and stays in the table.
                await EmployeePerformanceReviewDeleteAsync(entity, deletePermentatly);
            }

        }
        catch (Exception exc)
        {
            //log error
            throw new AppException(_workContext
                .GetErrorExceptionResponse(ErrorCode.ProjectAdd, exc));
        }
    }

    #endregion
    #region EmployeeEducation Methods
    /// <summary>
    /// returns IPagedList of EmployeeEducation based on passed parameters
    /// </summary>
#pragma warning disable CS1573 // Parameter 'command' has no matching param tag in the XML comment (but other parameters do)
    /// <returns>IPagedList<EmployeeEducation></returns>
#pragma warning restore CS1573 // Parameter 'command' has no matching param tag in the XML comment (but other parameters do)
    public virtual async Task<IPagedList<EmployeeEducationHistory>> GetAllEmployeeEducationAsync(EmployeeEducationSearchCommand command)
    {
        // Same single-page pattern: page 0 with int.MaxValue rows. Only the IncludeDeleted,
        // ActiveOnly and DeletedOnly flags of the command narrow the result.
        return await _employeeEducationRepository.GetAllPagedAsync(query =>
        {
            return query;
        }, 0, int.MaxValue, includeDeleted: command.IncludeDeleted, activeOnly: command.ActiveOnly, deletedOnly: command.DeletedOnly);
    }
    public virtual async Task<EmployeeEducationHistory> CreateEmployeeEducationAsync(EmployeeEducationUpdateRequestModel model)
    {
        //local variable
        EmployeeEducationHistory education = null!;

        // The factory receives a null entity and builds a new one. Failures in preparing or
        // inserting are wrapped into an AppException.
        try
        {
            //create model
            education = await _employeesFactory.PrepareEmployeeEducationFromUpdateModelAsync(education, model);

            await EmployeeEducationInsertAsync(education);

            return education;
        }
        catch (Exception exc)
        {
            //log error
            throw new AppException(_workContext
                .GetErrorExceptionResponse(ErrorCode.ProjectAdd, exc));
        }
    }
    /// <summary>
    /// returns an EmployeeEducation based on passed id.
    /// </summary>
    /// <param name="ThrowException">parameter if set to true, will throw exception when entity is null.</param>
    /// <param name="DeletedOnly">parameter if set to true, will restrict search to entities marked as deleted.</param>
    /// <param name="ActiveOnly">parameter if set to true, will restrict search to entities marked as active.</param>
    /// <param name="includeDeleted">parameter if set to true, will include entities marked as deleted in search data.</param>
    /// <param name="UpdateViewCount">parameter is not used. included for compatibilty with other methods and enity signal operations.</param>
    /// <returns>EmployeeEducation Entity</returns>
    public virtual async Task<EmployeeEducationHistory> GetEmployeeEducationAsync(int id, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
    {
        // The repository applies the filters. The UpdateViewCount parameter is never read in this
        // method.
        var entity = await _employeeEducationRepository.GetByIdAsync(id, includeDeleted: includeDeleted, activeOnly: ActiveOnly, deletedOnly: DeletedOnly);
        // A null result only throws when ThrowException is true. Otherwise null is returned
        // despite the non-nullable return type.
        if (entity == null && ThrowException)
        {
            throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.NotFound, additionalInfo: "not found."));
        }
        return entity!;
    }
    /// <summary>
    /// updates an existing EmployeeEducation
    /// </summary>
    /// <param name="model">model including properties to update</param>
    /// <returns>EmployeeEducation updated</returns>
    public virtual async Task<EmployeeEducationHistory> UpdateEmployeeEducationFromModelAsync(EmployeeEducationUpdateRequestModel model, int id)
    {
        // Only an active, non-deleted record can be updated. NotFound is not rewrapped because
        // this method has no catch.
        EmployeeEducationHistory education = await GetEmployeeEducationAsync(id, UpdateViewCount: false);

        // The object returned by the factory is the one saved, not necessarily the instance that
        // was loaded.
        education = await _employeesFactory.PrepareEmployeeEducationFromUpdateModelAsync(education, model);

        await EmployeeEducationUpdateAsync(education);

        return education;
    }
    /// <summary>
    /// deletes an EmployeeEducation
    /// </summary>
    /// <param name="deletePermentatly">optional</param>
    public virtual async Task DeleteEmployeeEducationAsync(int id, bool deletePermentatly)
    {
        try
        {
            //get EmployeeEducation Entity
            var entity = await GetEmployeeEducationAsync(id, DeletedOnly: false, ActiveOnly: false);
            //check if delete permentatly
            if (deletePermentatly)
            {
                //invoke delete method
                await _employeeEducationRepository.DeleteAsync(await _employeeEducationRepository.GetAllAsync(query =>
                {
                    // The row is fetched again with tracking for the permanent removal. The
                    // earlier lookup only confirms that the row exists.
                    query = query.Where(x => x.Id == id);

                    return query;
                }), DeletePermanently: true);
            }
            else
            {
                // Soft delete: the loaded entity is only marked as deleted, not removed.
                await EmployeeEducationDeleteAsync(entity, deletePermentatly);
            }

        }
        catch (Exception exc)
        {
            //log error
            throw new AppException(_workContext
                .GetErrorExceptionResponse(ErrorCode.ProjectAdd, exc));
        }
    }
    #endregion
    #region  EmployeeInsurance Methods
    /// <summary>
    /// returns an EmployeeInsurance based on passed id.
    /// </summary>
    /// <param name="ThrowException">parameter if set to true, will throw exception when entity is null.</param>
    /// <param name="DeletedOnly">parameter if set to true, will restrict search to entities marked as deleted.</param>
    /// <param name="ActiveOnly">parameter if set to true, will restrict search to entities marked as active.</param>
    /// <param name="includeDeleted">parameter if set to true, will include entities marked as deleted in search data.</param>
    /// <param name="UpdateViewCount">parameter is not used. included for compatibilty with other methods and enity signal operations.</param>
    /// <returns>EmployeeInsurance Entity</returns>
    public virtual async Task<EmployeeInsurance> GetEmployeeInsuranceAsync(int id, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
    {
        // The repository applies the filters. UpdateViewCount is never read here.
        var entity = await _employeeinsuranceRepository.GetByIdAsync(id, includeDeleted: includeDeleted, activeOnly: ActiveOnly, deletedOnly: DeletedOnly);
        // A null result only throws when ThrowException is true. Otherwise the caller receives
        // null.
        if (entity == null && ThrowException)
        {
            throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.NotFound, additionalInfo: "not found."));
        }
        return entity!;
    }
    /// <summary>
    /// returns IPagedList of EmployeeInsurance based on passed parameters
    /// </summary>
    /// <returns>IPagedList<EmployeeInsurance></returns>
    public virtual async Task<IPagedList<EmployeeInsurance>> GetAllEmployeeInsuranceAsync(EmployeeInsuranceSearchCommand command)
    {
        // Same single-page pattern: every matching insurance row is returned on page 0, filtered
        // only by the command's deleted and active flags.
        return await _employeeinsuranceRepository.GetAllPagedAsync(query =>
        {
            return query;
        }, 0, int.MaxValue, includeDeleted: command.IncludeDeleted, activeOnly: command.ActiveOnly, deletedOnly: command.DeletedOnly);
    }
    public virtual async Task<EmployeeInsurance> CreateEmployeeInsuranceAsync(EmployeeInsuranceUpdateRequest model)
    {
        //local variable
        EmployeeInsurance insurance = null!;

        // The factory receives a null entity and builds a new one. Failures are wrapped into an
        // AppException, including a null RecursiveType.
        try
        {
            //create model
            insurance = await _employeesFactory.PrepareEmployeeInsuranceFromUpdateModelAsync(insurance, model);
            
            // Long names are matched case-insensitively and stored as one letter: "Monthly"
            // becomes "M", "QUARTERLY" becomes "Q", "yearly" becomes "Y" and "Once" becomes "O".
            // Any other value passes through unchanged, so a caller that already sends "M" keeps
            // "M". A null RecursiveType throws at ToLower, and the catch below turns that into an
            // AppException.
            if(model.RecursiveType.ToLower().Equals("monthly"))
            {
                model.RecursiveType = "M"; 
            }
            else if(model.RecursiveType.ToLower().Equals("quarterly"))
            {
                model.RecursiveType = "Q";
            }
            else if(model.RecursiveType.ToLower().Equals("yearly"))
            {
                model.RecursiveType = "Y";
            }
            else if(model.RecursiveType.ToLower().Equals("once"))
            {
                model.RecursiveType = "O";
            }
            
            // The short code is copied onto the entity only after the factory has run, so this
            // value is the one that gets inserted, whatever the factory set for RecursiveType.
            insurance.RecursiveType = model.RecursiveType;

            await EmployeeInsuranceInsertAsync(insurance);

            return insurance;
        }
        catch (Exception exc)
        {
            //log error
            throw new AppException(_workContext
                .GetErrorExceptionResponse(ErrorCode.ProjectAdd, exc));
        }
    }
    /// <summary>
    /// updates an existing EmployeeInsurance
    /// </summary>
    /// <param name="model">model including properties to update</param>
    /// <returns>EmployeeInsurance updated</returns>
    public virtual async Task<EmployeeInsurance> UpdateEmployeeInsuranceFromModelAsync(EmployeeInsuranceUpdateRequest model, int id)
    {
        // Only an active, non-deleted insurance can be updated. Like create, this path converts
        // long RecursiveType names to a short code.
        EmployeeInsurance insurance = await GetEmployeeInsuranceAsync(id, UpdateViewCount: false);

        insurance = await _employeesFactory.PrepareEmployeeInsuranceFromUpdateModelAsync(insurance, model);

        insurance.RecursiveType = model.RecursiveType?.ToLower() switch
        {
            "monthly" => "M",
            "quarterly" => "Q",
            "yearly" => "Y",
            "once" => "O",
            _ => insurance.RecursiveType
        };

        await EmployeeInsuranceUpdateAsync(insurance);

        return insurance;
    }
    /// <summary>
    /// deletes an EmployeeInsurance
    /// </summary>
    /// <param name="deletePermentatly">optional</param>
    public virtual async Task DeleteEmployeeInsuranceAsync(int id, bool deletePermentatly)
    {
        try
        {
            //get EmployeeInsurance Entity
            var entity = await GetEmployeeInsuranceAsync(id, DeletedOnly: false, ActiveOnly: false);
            //check if delete permentatly
            if (deletePermentatly)
            {
                //invoke delete method
                await _employeeinsuranceRepository.DeleteAsync(await _employeeinsuranceRepository.GetAllAsync(query =>
                {
                    // The row is fetched again with tracking for the permanent removal. The
                    // earlier lookup only confirms that the row exists.
                    query = query.Where(x => x.Id == id);

                    return query;
                }), DeletePermanently: true);
            }
            else
            {
                // Soft delete: the loaded entity is only marked as deleted, not removed.
                await EmployeeInsuranceDeleteAsync(entity, deletePermentatly);
            }

        }
        catch (Exception exc)
        {
            //log error
            throw new AppException(_workContext
                .GetErrorExceptionResponse(ErrorCode.ProjectAdd, exc));
        }
    }
    #endregion
    #region  IEmployeeSalaryChange Methods
    /// <summary>
    /// returns an EmployeeSalaryChange based on passed id.
    /// </summary>
    /// <param name="ThrowException">parameter if set to true, will throw exception when entity is null.</param>
    /// <param name="DeletedOnly">parameter if set to true, will restrict search to entities marked as deleted.</param>
    /// <param name="ActiveOnly">parameter if set to true, will restrict search to entities marked as active.</param>
    /// <param name="includeDeleted">parameter if set to true, will include entities marked as deleted in search data.</param>
    /// <param name="UpdateViewCount">parameter is not used. included for compatibilty with other methods and enity signal operations.</param>
    /// <returns>EmployeeSalaryChange Entity</returns>
    public virtual async Task<EmployeeSalaryChange> GetEmployeeSalaryChangeAsync(int id, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
    {
        // The repository applies the filters. UpdateViewCount is never read here.
        var entity = await _employeesalarychangeRepository.GetByIdAsync(id, includeDeleted: includeDeleted, activeOnly: ActiveOnly, deletedOnly: DeletedOnly);
        // A null result only throws when ThrowException is true. Otherwise the caller receives
        // null.
        if (entity == null && ThrowException)
        {
            throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.NotFound, additionalInfo: "not found."));
        }
        return entity!;
    }
    /// <summary>
    /// returns IPagedList of EmployeeSalaryChange based on passed parameters
    /// </summary>
    /// <returns>IPagedList<EmployeeSalaryChange></returns>
    public virtual async Task<IPagedList<EmployeeSalaryChange>> GetAllEmployeeSalaryChangeAsync(EmployeeSalaryChangeSearchCommand command)
    {
        // Same single-page pattern: every matching salary change is returned on page 0, filtered
        // only by the command's flags.
        return await _employeesalarychangeRepository.GetAllPagedAsync(query =>
        {
            return query;
        }, 0, int.MaxValue, includeDeleted: command.IncludeDeleted, activeOnly: command.ActiveOnly, deletedOnly: command.DeletedOnly);
    }
    public virtual async Task<EmployeeSalaryChange> CreateEmployeeSalaryChangeAsync(EmployeeSalaryChangeUpdateRequest model)
    {
        //local variable
        EmployeeSalaryChange salaryChange = null!;

        // The factory receives a null entity and builds a new one. Failures in preparing or
        // inserting are wrapped into an AppException.
        try
        {
            //create model
            salaryChange = await _employeesFactory.PrepareEmployeeSalaryChangeFromUpdateModelAsync(salaryChange, model);

            await EmployeeSalaryChangeInsertAsync(salaryChange);

            return salaryChange;
        }
        catch (Exception exc)
        {
            //log error
            throw new AppException(_workContext
                .GetErrorExceptionResponse(ErrorCode.ProjectAdd, exc));
        }
    }
    /// <summary>
    /// updates an existing EmployeeSalaryChange
    /// </summary>
    /// <param name="model">model including properties to update</param>
    /// <returns>EmployeeSalaryChange updated</returns>
    public virtual async Task<EmployeeSalaryChange> UpdateEmployeeSalaryChangeFromModelAsync(EmployeeSalaryChangeUpdateRequest model, int id)
    {
        // Only an active, non-deleted salary change can be updated. NotFound reaches the caller
        // unchanged.
        EmployeeSalaryChange salaryChange = await GetEmployeeSalaryChangeAsync(id, UpdateViewCount: false);

        salaryChange = await _employeesFactory.PrepareEmployeeSalaryChangeFromUpdateModelAsync(salaryChange, model);

        await EmployeeSalaryChangeUpdateAsync(salaryChange);

        return salaryChange;
    }
    /// <summary>
    /// deletes an EmployeeSalaryChange
    /// </summary>
    /// <param name="deletePermentatly">optional</param>
    public virtual async Task DeleteEmployeeSalaryChangeAsync(int id, bool deletePermentatly)
    {
        try
        {
            //get EmployeeSalaryChange Entity
            var entity = await GetEmployeeSalaryChangeAsync(id, DeletedOnly: false, ActiveOnly: false);
            //check if delete permentatly
            if (deletePermentatly)
            {
                //invoke delete method
                await _employeesalarychangeRepository.DeleteAsync(await _employeesalarychangeRepository.GetAllAsync(query =>
                {
                    // The row is fetched again with tracking for the permanent removal. The
                    // earlier lookup only confirms that the row exists.
                    query = query.Where(x => x.Id == id);

                    return query;
                }), DeletePermanently: true);
            }
            else
            {
                // Soft delete: the loaded entity is only marked as deleted, not removed.
                await EmployeeSalaryChangeDeleteAsync(entity, deletePermentatly);
            }

        }
        catch (Exception exc)
        {
            //log error
            throw new AppException(_workContext
                .GetErrorExceptionResponse(ErrorCode.ProjectAdd, exc));
        }
    }
    #endregion
    #region  IEmployeePositionChange Methods
    /// <summary>
    /// returns an EmployeePositionChange based on passed id.
    /// </summary>
    /// <param name="ThrowException">parameter if set to true, will throw exception when entity is null.</param>
    /// <param name="DeletedOnly">parameter if set to true, will restrict search to entities marked as deleted.</param>
    /// <param name="ActiveOnly">parameter if set to true, will restrict search to entities marked as active.</param>
    /// <param name="includeDeleted">parameter if set to true, will include entities marked as deleted in search data.</param>
    /// <param name="UpdateViewCount">parameter is not used. included for compatibilty with other methods and enity signal operations.</param>
    /// <returns>EmployeePositionChange Entity</returns>
    public virtual async Task<EmployeePositionChange> GetEmployeePositionChangeAsync(int id, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
    {
        // The repository applies the filters. UpdateViewCount is never read here.
        var entity = await _employeepositionchangeRepository.GetByIdAsync(id, includeDeleted: includeDeleted, activeOnly: ActiveOnly, deletedOnly: DeletedOnly);
        // A null result only throws when ThrowException is true. Otherwise the caller receives
        // null.
        if (entity == null && ThrowException)
        {
            throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.NotFound, additionalInfo: "not found."));
        }
        return entity!;
    }
    /// <summary>
    /// returns IPagedList of EmployeePositionChange based on passed parameters
    /// </summary>
    /// <returns>IPagedList<EmployeePositionChange></returns>
    public virtual async Task<IPagedList<EmployeePositionChange>> GetAllEmployeePositionChangeAsync(EmployeePositionChangeSearchCommand command)
    {
        // Same single-page pattern: every matching position change is returned on page 0, filtered
        // only by the command's flags.
        return await _employeepositionchangeRepository.GetAllPagedAsync(query =>
        {
            return query;
        }, 0, int.MaxValue, includeDeleted: command.IncludeDeleted, activeOnly: command.ActiveOnly, deletedOnly: command.DeletedOnly);
    }
    public virtual async Task<EmployeePositionChange> CreateEmployeePositionChangeAsync(EmployeePositionChangeUpdateRequest model)
    {
        //local variable
        EmployeePositionChange positionChange = null!;

        // The factory receives a null entity and builds a new one. Failures in preparing or
        // inserting are wrapped into an AppException.
        try
        {
            //create model
            positionChange = await _employeesFactory.PrepareEmployeePositionChangeFromUpdateModelAsync(positionChange, model);

            await EmployeePositionChangeInsertAsync(positionChange);

            return positionChange;
        }
        catch (Exception exc)
        {
            //log error
            throw new AppException(_workContext
                .GetErrorExceptionResponse(ErrorCode.ProjectAdd, exc));
        }
    }
    /// <summary>
    /// updates an existing EmployeePositionChange
    /// </summary>
    /// <param name="model">model including properties to update</param>
    /// <returns>EmployeePositionChange updated</returns>
    public virtual async Task<EmployeePositionChange> UpdateEmployeePositionChangeFromModelAsync(EmployeePositionChangeUpdateRequest model, int id)
    {
        // Only an active, non-deleted position change can be updated. NotFound reaches the caller
        // unchanged.
        EmployeePositionChange positionChange = await GetEmployeePositionChangeAsync(id, UpdateViewCount: false);

        positionChange = await _employeesFactory.PrepareEmployeePositionChangeFromUpdateModelAsync(positionChange, model);

        await EmployeePositionChangeUpdateAsync(positionChange);

        return positionChange;
    }
    /// <summary>
    /// deletes an EmployeePositionChange
    /// </summary>
    /// <param name="deletePermentatly">optional</param>
    public virtual async Task DeleteEmployeePositionChangeAsync(int id, bool deletePermentatly)
    {
        try
        {
            //get EmployeePositionChange Entity
            var entity = await GetEmployeePositionChangeAsync(id, DeletedOnly: false, ActiveOnly: false);
            //check if delete permentatly
            if (deletePermentatly)
            {
                //invoke delete method
                await _employeepositionchangeRepository.DeleteAsync(await _employeepositionchangeRepository.GetAllAsync(query =>
                {
                    // The row is fetched again with tracking for the permanent removal. The
                    // earlier lookup only confirms that the row exists.
                    query = query.Where(x => x.Id == id);

                    return query;
                }), DeletePermanently: true);
            }
            else
            {
                // Soft delete: the loaded entity is only marked as deleted, not removed.
                await EmployeePositionChangeDeleteAsync(entity, deletePermentatly);
            }

        }
        catch (Exception exc)
        {
            //log error
            throw new AppException(_workContext
                .GetErrorExceptionResponse(ErrorCode.ProjectAdd, exc));
        }
    }
    #endregion




   #region EmployeePositionChangeApproval
    /// <summary>
    /// The approval is looked up by a Guid rather than an int id. With the defaults, a missing,
    /// inactive or soft-deleted approval raises a NotFound AppException. With ThrowException false,
    /// the method returns null instead.
    /// </summary>
    public virtual async Task<EmployeePositionChangeApproval> GetEmployeePositionChangeApprovalAsync(Guid ApprovalId, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
    {
        // The repository applies the three filter flags. With the defaults, only active rows that
        // are not soft-deleted are found.
        var entity = await _employeepositionchangeapprovalRepository.SingleOrDefaultAsync(x => x.ApprovalGuid == ApprovalId, includeDeleted: includeDeleted, activeOnly: ActiveOnly, deletedOnly: DeletedOnly);
        if (entity == null && ThrowException)
        {
            throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.NotFound, additionalInfo: "not found."));
        }
        return entity!;
    }
    /// <summary>
    /// returns IPagedList of EmployeePositionChangeApproval based on passed parameters
    /// </summary>
    /// <returns>IPagedList<EmployeePositionChangeApproval></returns>
    public virtual async Task<IPagedList<EmployeePositionChangeApproval>> GetAllEmployeePositionChangeApprovalAsync(EmployeePositionChangeApprovalSearchCommand command)
    {
        // Same single-page pattern: every matching approval is returned on page 0, filtered only
        // by the command's flags.
        return await _employeepositionchangeapprovalRepository.GetAllPagedAsync(query =>
        {
            return query;
        }, 0, int.MaxValue, includeDeleted: command.IncludeDeleted, activeOnly: command.ActiveOnly, deletedOnly: command.DeletedOnly);
    }
    public virtual async Task<EmployeePositionChangeApproval> CreateEmployeePositionChangeApprovalAsync(EmployeePositionChangeApprovalUpdateRequest model)
    {
        //local variable
        EmployeePositionChangeApproval positionChangeapproval = null!;

        // The factory receives a null entity and builds a new one. Failures in preparing or
        // inserting are wrapped into an AppException.
        try
        {
            //create model
            positionChangeapproval = await _employeesFactory.PrepareEmployeePositionChangeApprovalFromUpdateModelAsync(positionChangeapproval, model);

            // ApprovalGuid is set from the request after the factory has run, so the inserted row
            // always carries the caller's value, even if the factory assigned a different one.
            positionChangeapproval.ApprovalGuid = model.ApprovalGuid;

            await EmployeePositionChangeApprovalInsertAsync(positionChangeapproval);

            return positionChangeapproval;
        }
        catch (Exception exc)
        {
            //log error
            throw new AppException(_workContext
                .GetErrorExceptionResponse(ErrorCode.ProjectAdd, exc));
        }
    }

    
    #endregion
}
