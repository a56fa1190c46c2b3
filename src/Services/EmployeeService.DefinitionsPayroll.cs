/*
 * Part of EmployeeService that creates, reads, updates and deletes definition records: system
 * general definitions, payrolls, departments, positions, overtime compensation codes, insurance
 * providers and insurance schemes. Every entity follows one pattern: Get looks a record up through
 * its repository and throws a KEY_NOT_FOUND AppException when nothing matches and ThrowException
 * is set, and GetAll returns a single page filtered only by the command's deleted and active
 * flags. Create and Update hand the record and the request to _employeesFactory to fill, then pass
 * the result to an insert or update helper. Delete first confirms the record exists, including
 * inactive rows, then either removes the matching rows through the repository or calls a
 * soft-delete helper. Create and Delete rewrap any failure as CHANGES_NOT_SAVED, while Update lets
 * exceptions propagate unchanged.
 */
namespace SecuritySystem.Api.Services
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using BlueSky.Core;
    using SecuritySystem.Api.DataProviders;
    using SecuritySystem.Api.Domain;
    using SecuritySystem.Api.Factories;
    using SecuritySystem.Api.Models.Employees;

    public partial class EmployeeService : IEmployeeService
    {
        /// <summary>
        /// The query delegate returns the query untouched, so only the command's IncludeDeleted,
        /// ActiveOnly and DeletedOnly flags narrow the result. Page index 0 with page size
        /// int.MaxValue puts every matching row on one page.
        /// </summary>
        public async Task<IPagedList<SystemGeneralDef>> GetAllSystemGeneralDefAsync(SystemGeneralDefSearchCommand command) => await _systemgeneraldefRepository.GetAllPagedAsync(query =>
        {
            return query;
        }, pageIndex: 0, int.MaxValue, includeDeleted: command.IncludeDeleted,
        activeOnly: command.ActiveOnly, deletedOnly: command.DeletedOnly);

        /// <summary>
        /// The factory is given null rather than an existing entity, and whatever it returns is
        /// inserted and handed back to the caller.
        /// </summary>
        public async Task<SystemGeneralDef> CreateSystemGeneralDefAsync(SystemGeneralDefUpdateRequest model)
        {
            SystemGeneralDef systemGeneralDef = null;

            try
            {
                systemGeneralDef = await _employeesFactory.PrepareSystemGeneralDefUpdateRequestAsync(systemGeneralDef, model);

                await SystemGeneralDefInsertAsync(systemGeneralDef);

                return systemGeneralDef;
            }
            catch (Exception ex)
            {
                // Every exception from the factory or the insert, including an AppException, is
                // replaced by a CHANGES_NOT_SAVED AppException built from the caught exception.
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.CHANGES_NOT_SAVED, ex));
            }

        }

        /// <summary>
        /// There is no try block here: a missing DefineType throws KEY_NOT_FOUND from the lookup
        /// before the factory runs, and that error reaches the caller unchanged rather than as
        /// CHANGES_NOT_SAVED.
        /// </summary>
        public async Task<SystemGeneralDef> UpdateSystemGeneralDefFromModelAsync(SystemGeneralDefUpdateRequest model, string DefineType)
        {
            var systemGeneralDef = await GetSystemGeneralDefAsync(DefineType, ThrowException: true);

            // The fetched entity is passed in so the factory applies the model to it, and the
            // returned instance is the one saved.
            systemGeneralDef = await _employeesFactory.PrepareSystemGeneralDefUpdateRequestAsync(systemGeneralDef, model);

            await SystemGeneralDefUpdateAsync(systemGeneralDef);

            return systemGeneralDef;
        }

        public async Task DeleteSystemGeneralDefAsync(string DefineType, bool deletePermentatly)
        {
            try
            {
                // This lookup serves only as an existence check; its result is never used. A
                // missing DefineType throws here, and the catch below turns that KEY_NOT_FOUND
                // into CHANGES_NOT_SAVED.
                var systemGeneralDef = await GetSystemGeneralDefAsync(DefineType, ThrowException: true, ActiveOnly:false);

                // A permanent delete removes every row whose DefineType matches, not only the
                // entity found above. A soft delete goes through SystemGeneralDefDeleteAsync with
                // every such row not yet deleted.
                if (deletePermentatly)
                    await _systemgeneraldefRepository.DeleteAsync(await _systemgeneraldefRepository.GetAllAsync(query =>
                    {
                        // Filtering on DefineType alone, with activeOnly false, gathers active and
                        // inactive rows of that type for one DeleteAsync call.
                        query = query.Where(x => x.DefineType == DefineType);
                        return query;
                    }, activeOnly: false), DeletePermanently: true);
                else
                {
                    // includeDeleted false skips rows that are already soft-deleted, so a repeated
                    // soft delete touches only rows still present.
                    var activeSystemGeneralDefs = await _systemgeneraldefRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.DefineType == DefineType);
                        return query;
                    }, includeDeleted: false);
                    // deletePermentatly is always false in this branch, so each row goes through
                    // the soft-delete helper one at a time.
                    foreach (var activeSystemGeneralDef in activeSystemGeneralDefs)
                        await SystemGeneralDefDeleteAsync(activeSystemGeneralDef, deletePermentatly);
                }
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.CHANGES_NOT_SAVED, ex));
            }

        }

        /// <summary>
        /// Looks the payroll up by primary key and forwards the three flags to the repository. If
        /// nothing matches and ThrowException is false, the caller receives null.
        /// </summary>
        public async Task<Payroll> GetPayrollAsync(int id, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var payroll = await _payrollRepository.GetByIdAsync(id, includeDeleted, activeOnly: ActiveOnly, deletedOnly: DeletedOnly);

            if (payroll == null && ThrowException)
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.KEY_NOT_FOUND, null, null, "not found."));
            return payroll;

        }
        /// <summary>
        /// Same single-page pattern as the other GetAll methods: no filtering beyond the command's
        /// flags, and one page sized int.MaxValue.
        /// </summary>
        public async Task<IPagedList<Payroll>> GetAllPayrollAsync(PayrollSearchCommand command) => await _payrollRepository.GetAllPagedAsync(
            query =>
        {
            return query;
        }, pageIndex: 0, int.MaxValue, includeDeleted: command.IncludeDeleted,
            activeOnly: command.ActiveOnly, deletedOnly: command.DeletedOnly);


        /// <summary>
        /// Builds a new payroll by giving the factory null and the model, then inserts the result.
        /// Any failure is rewrapped as CHANGES_NOT_SAVED.
        /// </summary>
        public async Task<Payroll> CreatePayrollAsync(PayrollUpdateRequest model)
        {
            Payroll payroll = null;
            try
            {
                payroll = await _employeesFactory.PreparePayrollUpdateRequestAsync(payroll, model);

                await PayrollInsertAsync(payroll);

                return payroll;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.CHANGES_NOT_SAVED, ex));
            }

        }
        /// <summary>
        /// The lookup keeps the default ActiveOnly true, so updating an inactive payroll fails with
        /// KEY_NOT_FOUND even though DeletePayrollAsync can still find it.
        /// </summary>
        public async Task<Payroll> UpdatePayrollFromModelAsync(PayrollUpdateRequest model, int id)
        {
            var payroll = await GetPayrollAsync(id, ThrowException: true);

            payroll = await _employeesFactory.PreparePayrollUpdateRequestAsync(payroll, model);

            await PayrollUpdateAsync(payroll);

            return payroll;
        }
        public async Task DeletePayrollAsync(int id, bool deletePermentatly)
        {
            try
            {
                // ActiveOnly false lets an inactive payroll be deleted. includeDeleted stays
                // false, so an already soft-deleted id throws here and surfaces as
                // CHANGES_NOT_SAVED.
                var payroll = await GetPayrollAsync(id, ThrowException: true, ActiveOnly: false);

                if (deletePermentatly)
                    await _payrollRepository.DeleteAsync(await _payrollRepository.GetAllAsync(query =>
                    {
                        // The permanent path queries again by Id, with activeOnly false, because
                        // DeleteAsync is given the collection from GetAllAsync rather than the
                        // entity fetched above.
                        query = query.Where(x => x.Id == id);
                        return query;
                    }, activeOnly: false), DeletePermanently: true);
                else
                    await PayrollDeleteAsync(payroll, deletePermentatly);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.CHANGES_NOT_SAVED, ex));
            }

        }



        /// <summary>
        /// Returns the first department whose DepartmentCode equals departmentcode under the given
        /// flags. When ThrowException is false, no match yields null.
        /// </summary>
        public async Task<DepartmentDef> GetEmployeeDepartmentAsync(string departmentcode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var department = await _employeedepartmentRepository.GetByExpressionFirstOrDefaultAsync(d => d.DepartmentCode == departmentcode, includeDeleted, activeOnly: ActiveOnly, deletedOnly: DeletedOnly);

            if (department == null && ThrowException)
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.KEY_NOT_FOUND, null, null, "not found."));
            return department;
        }
        /// <summary>
        /// Returns every department passing the command's deleted and active flags on a single page
        /// of size int.MaxValue.
        /// </summary>
        public async Task<IPagedList<DepartmentDef>> GetAllEmployeeDepartmentAsync(EmployeeDepartmentSearchCommandModel command) => await _employeedepartmentRepository.GetAllPagedAsync(
            query => { return query; },
            pageIndex: 0, int.MaxValue, includeDeleted: command.IncludeDeleted,
            activeOnly: command.ActiveOnly, deletedOnly: command.DeletedOnly);

        /// <summary>
        /// Builds a new department by giving the factory null and the model, then inserts it.
        /// Errors become CHANGES_NOT_SAVED.
        /// </summary>
        public async Task<DepartmentDef> CreateEmployeeDepartmentAsync(EmployeeDepartmentUpdateRequestModel model)
        {
            DepartmentDef department = null;

            try
            {
                department = await _employeesFactory.PrepareEmployeeDepartmentUpdateRequestModelAsync(department, model);

                await EmployeeDepartmentInsertAsync(department);

                return department;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.CHANGES_NOT_SAVED, ex));
            }

        }
        /// <summary>
        /// The match is on DeparmentCode, not on a position key, so this returns the first position
        /// found for that department. A department with several positions yields only one of them.
        /// </summary>
        public async Task<DepartmentPositionDef> GetEmployeePositionAsync(string DeparmentCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var position = await _employeepositionRepository.GetByExpressionFirstOrDefaultAsync(d => d.DeparmentCode == DeparmentCode, includeDeleted, activeOnly: ActiveOnly, deletedOnly: DeletedOnly);

            if (position == null && ThrowException)
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.KEY_NOT_FOUND, null, null, "not found."));
            return position;
        }
        /// <summary>
        /// No filtering beyond the command flags; all matching positions are returned on one page.
        /// </summary>
        public async Task<IPagedList<DepartmentPositionDef>> GetAllEmployeePositionAsync(EmployeePositionSearchCommand command) => await _employeepositionRepository.GetAllPagedAsync(
            query => { return query; },
                pageIndex: 0, int.MaxValue, includeDeleted: command.IncludeDeleted,
                activeOnly: command.ActiveOnly, deletedOnly: command.DeletedOnly);

        /// <summary>
        /// Builds a new position by giving the factory null and the model, then inserts it. Errors
        /// become CHANGES_NOT_SAVED.
        /// </summary>
        public async Task<DepartmentPositionDef> CreateEmployeePositionAsync(EmployeePositionUpdateRequestModel model)
        {
            DepartmentPositionDef position = null;

            try
            {
                position = await _employeesFactory.PrepareEmployeePositionUpdateRequestModelAsync(position, model);

                await EmployeePositionInsertAsync(position);

                return position;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.CHANGES_NOT_SAVED, ex));
            }

        }



        /// <summary>
        /// Returns the first overtime compensation row whose OtcompensationCode equals the
        /// argument, or throws KEY_NOT_FOUND when none matches and ThrowException is true.
        /// </summary>
        public async Task<OverTimeCompensationDef> GetOTCompensationAsync(string OtcompensationCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var overTimeCompensation = await _overtimecompensationRepository.GetByExpressionFirstOrDefaultAsync(d => d.OtcompensationCode == OtcompensationCode, includeDeleted, activeOnly: ActiveOnly, deletedOnly: DeletedOnly);

            if (overTimeCompensation == null && ThrowException)
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.KEY_NOT_FOUND, null, null, "not found."));
            return overTimeCompensation;
        }
        /// <summary>
        /// The delegate adds no conditions, so only the command flags decide which overtime
        /// compensation rows appear on the single page.
        /// </summary>
        public async Task<IPagedList<OverTimeCompensationDef>> GetAllOTCompensationAsync(OverTimeCompensationDefSearchCommand command) => await _overtimecompensationRepository.GetAllPagedAsync(query =>
            {
                return query;
            }, pageIndex: 0, int.MaxValue, includeDeleted: command.IncludeDeleted,
                activeOnly: command.ActiveOnly, deletedOnly: command.DeletedOnly);

        /// <summary>
        /// Builds a new overtime compensation record by giving the factory null and the model, then
        /// inserts it. Errors become CHANGES_NOT_SAVED.
        /// </summary>
        public async Task<OverTimeCompensationDef> CreateOTCompensationAsync(OverTimeCompensationDefUpdateRequest model)
        {
            OverTimeCompensationDef otcompensation = null;

            try
            {
                otcompensation = await _employeesFactory.PrepareOTCompensationUpdateRequestModelAsync(otcompensation, model);

                await OTCompensationInsertAsync(otcompensation);

                return otcompensation;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.CHANGES_NOT_SAVED, ex));
            }

        }
        public async Task<OverTimeCompensationDef> UpdateOTCompensationFromModelAsync(OverTimeCompensationDefUpdateRequest model, string OtcompensationCode)
        {
            // All defaults apply here: ThrowException and ActiveOnly are both true, so a missing
            // or inactive code throws KEY_NOT_FOUND, and that exception is not rewrapped.
            var overTimeCompensation = await GetOTCompensationAsync(OtcompensationCode);

            overTimeCompensation = await _employeesFactory.PrepareOTCompensationUpdateRequestModelAsync(overTimeCompensation, model);

            await OTCompensationUpdateAsync(overTimeCompensation);

            return overTimeCompensation;
        }
        public async Task DeletOTCompensationAsync(string OtcompensationCode, bool deletePermentatly)
        {
            try
            {
                // ActiveOnly false lets an inactive code be found, so it can still be deleted.
                var oTCompensation = await GetOTCompensationAsync(OtcompensationCode, ThrowException: true, ActiveOnly: false);

                if (deletePermentatly)
                    await _overtimecompensationRepository.DeleteAsync(await _overtimecompensationRepository.GetAllAsync(query =>
                    {
                        // A permanent delete removes every row carrying this code, active or not.
                        // The soft-delete branch below passes only the single row found above,
                        // unlike the system general definition delete, which soft-deletes every
                        // matching row.
                        query = query.Where(x => x.OtcompensationCode == OtcompensationCode);
                        return query;
                    }, activeOnly: false), DeletePermanently: true);
                else
                    await OTCompensationDeleteAsync(oTCompensation, deletePermentatly);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.CHANGES_NOT_SAVED, ex));
            }

        }


        /// <summary>
        /// Returns the first provider whose InsuranceProviderCode equals the argument. When
        /// ThrowException is false, no match yields null.
        /// </summary>
        public async Task<InsuranceProviderMaster> GetInsuranceProviderMasterAsync(string InsuranceProviderCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var insuranceProvider = await _insuranceprovidermasterRepository.GetByExpressionFirstOrDefaultAsync(d => d.InsuranceProviderCode == InsuranceProviderCode, includeDeleted, activeOnly: ActiveOnly, deletedOnly: DeletedOnly);

            if (insuranceProvider == null && ThrowException)
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.KEY_NOT_FOUND, null, null, "not found."));
            return insuranceProvider;
        }
        /// <summary>
        /// All providers passing the command's flags are returned on one page of size int.MaxValue.
        /// </summary>
        public async Task<IPagedList<InsuranceProviderMaster>> GetAllInsuranceProviderMasterAsync(InsuranceProviderMasterSearchCommand command) => await _insuranceprovidermasterRepository.GetAllPagedAsync(query =>
        {
            return query;
        }, pageIndex: 0, int.MaxValue, includeDeleted: command.IncludeDeleted,
            activeOnly: command.ActiveOnly, deletedOnly: command.DeletedOnly);

        /// <summary>
        /// Builds a new provider by giving the factory null and the model, then inserts it. Errors
        /// become CHANGES_NOT_SAVED.
        /// </summary>
        public async Task<InsuranceProviderMaster> CreateInsuranceProviderMasterAsync(InsuranceProviderMasterUpdateRequest model)
        {
            InsuranceProviderMaster insuranceProviderMaster = null;

            try
            {
                insuranceProviderMaster = await _employeesFactory.PrepareInsuranceProviderMasterUpdateRequestModelAsync(insuranceProviderMaster, model);

                await InsuranceProvideMasterInsertAsync(insuranceProviderMaster);

                return insuranceProviderMaster;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.CHANGES_NOT_SAVED, ex));
            }

        }
        public async Task<InsuranceProviderMaster> UpdateInsuranceProviderMasterFromModelAsync(InsuranceProviderMasterUpdateRequest model, string InsuranceProviderCode)
        {
            // The default ActiveOnly true means an inactive provider cannot be updated: the lookup
            // throws KEY_NOT_FOUND, and the error reaches the caller as thrown.
            var insuranceProvider = await GetInsuranceProviderMasterAsync(InsuranceProviderCode);

            insuranceProvider = await _employeesFactory.PrepareInsuranceProviderMasterUpdateRequestModelAsync(insuranceProvider, model);

            await InsuranceProvideMasterUpdateAsync(insuranceProvider);

            return insuranceProvider;
        }

        public async Task DeleteInsuranceProviderMasterAsync(string InsuranceProviderCode, bool deletePermentatly)
        {
            try
            {
                // ActiveOnly false lets an inactive provider be deleted. A missing code throws
                // here and is reported as CHANGES_NOT_SAVED by the catch below.
                var insuranceprovider = await GetInsuranceProviderMasterAsync(InsuranceProviderCode, ThrowException: true, ActiveOnly: false);

                if (deletePermentatly)
                    await _insuranceprovidermasterRepository.DeleteAsync(await _insuranceprovidermasterRepository.GetAllAsync(query =>
                    {
                        // The permanent path removes every provider row with this code, including
                        // inactive ones, while the soft path handles only the row fetched above.
                        query = query.Where(x => x.InsuranceProviderCode == InsuranceProviderCode);
                        return query;
                    }, activeOnly: false), DeletePermanently: true);
                else
                    await InsuranceProvideMasterDeleteAsync(insuranceprovider, deletePermentatly);
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.CHANGES_NOT_SAVED, ex));
            }

        }

        /// <summary>
        /// Schemes are matched on InsuranceProviderCode, so this returns the first scheme stored
        /// for that provider, not a specific scheme.
        /// </summary>
        public async Task<InsuranceSchmemeMaster> GetInsuranceSchemeMasterAsync(string InsuranceProviderCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var insuranceScheme = await _insuranceschememasterRepository.GetByExpressionFirstOrDefaultAsync(d => d.InsuranceProviderCode == InsuranceProviderCode, includeDeleted, activeOnly: ActiveOnly, deletedOnly: DeletedOnly);

            if (insuranceScheme == null && ThrowException)
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.KEY_NOT_FOUND, null, null, "not found."));
            return insuranceScheme;
        }
        /// <summary>
        /// The delegate adds no conditions; every scheme passing the command flags comes back on
        /// one page of size int.MaxValue.
        /// </summary>
        public async Task<IPagedList<InsuranceSchmemeMaster>> GetAllInsuranceSchememasterAsync(InsuranceSchmemeMasterSearchCommand command) => await _insuranceschememasterRepository.GetAllPagedAsync(
            query =>
            {
                return query;
            }, pageIndex: 0, int.MaxValue, includeDeleted: command.IncludeDeleted,
                activeOnly: command.ActiveOnly, deletedOnly: command.DeletedOnly);


        /// <summary>
        /// Builds a new scheme by giving the factory null and the model, then inserts it. Errors
        /// become CHANGES_NOT_SAVED.
        /// </summary>
        public async Task<InsuranceSchmemeMaster> CreateInsuranceSchememasterAsync(InsuranceSchmemeMasterUpdateRequest model)
        {
            InsuranceSchmemeMaster insuranceschemeMaster = null;

            try
            {
                insuranceschemeMaster = await _employeesFactory.PrepareInsuranceSchemeUpdateRequestModelAsync(insuranceschemeMaster, model);

                await InsuranceSchemeMasterInsertAsync(insuranceschemeMaster);

                return insuranceschemeMaster;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.CHANGES_NOT_SAVED, ex));
            }

        }
        public async Task<InsuranceSchmemeMaster> UpdateInsuranceSchememasterFromModelAsync(InsuranceSchmemeMasterUpdateRequest model, string InsuranceProviderCode)
        {
            // Because the lookup goes by provider code, the update lands on whichever scheme that
            // lookup returns first for the provider. A missing or inactive match throws
            // KEY_NOT_FOUND unwrapped.
            var insuranceschemeMaster = await GetInsuranceSchemeMasterAsync(InsuranceProviderCode);

            insuranceschemeMaster = await _employeesFactory.PrepareInsuranceSchemeUpdateRequestModelAsync(insuranceschemeMaster, model);

            await InsuranceSchemeMasterUpdateAsync(insuranceschemeMaster);

            return insuranceschemeMaster;
        }
    }
}
