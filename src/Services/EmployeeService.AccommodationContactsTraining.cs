/*
 * Handles several kinds of employee-related records: insurance scheme masters, IM entries,
 * training, accommodation definitions, accommodations, family contacts and performance reviews.
 * Lookups go to the repository for each kind and throw a NotFound AppException when nothing
 * matches and the caller has not opted out. Create and update send the request model through the
 * shared employees factory, which builds or overwrites the entity, and then pass the result to the
 * insert or update helper for that kind. Delete first confirms the record exists. It then either
 * removes matching rows through the repository with the permanent flag, or hands the loaded entity
 * to the delete helper for that kind.
 */
using BlueSky.Core;
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Factories;
using SecuritySystem.Api.Models.Employees;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SecuritySystem.Api.Services
{
    public partial class EmployeeService : IEmployeeService
    {
        #region Methods

        #region InsuranceSchemeMaster
        /// <summary>
        /// Deletes the insurance scheme master asynchronous.
        /// </summary>
        /// <param name="InsuranceProviderCode">The insurance provider code.</param>
        /// <param name="deletePermentatly"></param>
        /// <returns></returns>
        public async Task DeleteInsuranceSchememasterAsync(string InsuranceProviderCode, bool deletePermentatly)
        {
            // The whole body runs inside this try, including the lookup below. Any failure
            // therefore reaches the caller rewrapped under RequestCouldNotBeProcessed.
            try
            {
                // The lookup is awaited before either branch runs, so an exception it raises stops
                // the delete before any row is touched. ActiveOnly is turned off here, so the
                // check is not limited by the active flag.
                var 
                    
                    itemToRemove = await GetInsuranceSchemeMasterAsync(InsuranceProviderCode, ActiveOnly: false);

                // A permanent delete goes straight to the repository by code.
                if(deletePermentatly==true)
                {
                    // This matches by provider code, not by a single key, so every row carrying
                    // that code is collected and deleted together. Unlike the soft branch, it
                    // passes no includeDeleted argument.
                    var _entity = await _insuranceschememasterRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.InsuranceProviderCode == InsuranceProviderCode);
                        return query;
                    });
                    // DeletePermanently receives the flag itself, which is always true on this
                    // branch.
                    await _insuranceschememasterRepository.DeleteAsync(_entity, DeletePermanently: deletePermentatly);
                }
                else
                {
                    // A non-permanent delete passes every not yet deleted scheme of the provider to
                    // the shared delete helper with the flag set to false.
                    var activeSchemes = await _insuranceschememasterRepository.GetAllAsync(query =>
                    {
                        // The code filter is the same as in the permanent branch. Here, the
                        // explicit includeDeleted: false below keeps already deleted rows out of
                        // the loop.
                        query = query.Where(x => x.InsuranceProviderCode == InsuranceProviderCode);
                        return query;
                    }, includeDeleted: false);
                    // Schemes go to the helper one at a time, and each call is awaited. If one
                    // throws, the loop stops and later schemes are not processed. For example, if
                    // three schemes match and the second fails, the third is never reached.
                    foreach (var activeScheme in activeSchemes)
                        await InsuranceSchemeMasterDeleteAsync(activeScheme, deletePermentatly);
                }

                
            }
            catch (Exception ex)
            {
                // The caught exception is passed to the work context, so the error response
                // carries the cause along with the RequestCouldNotBeProcessed code.
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.RequestCouldNotBeProcessed, ex));
            }

        }
        #endregion

       

        #region Employee IM
        /// <summary>
        /// Get EmployeeIM
        /// </summary>
        /// <param name="id"></param>
        /// <param name="ThrowException"></param>
        /// <returns></returns>
        public async Task<EmployeeIm> GetEmployeeImAsync(int id,
          bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            // includeDeleted is passed by name, but ActiveOnly and DeletedOnly follow by position.
            // They must therefore stay in the order in which the repository's GetByIdAsync
            // declares those parameters.
            var employeeim = await _employeeimRepository.GetByIdAsync(id, includeDeleted: includeDeleted, ActiveOnly, DeletedOnly);
            // If ThrowException is false, a missing id returns null, so callers that opt out must
            // check for null. With the default, a null result becomes a NotFound AppException.
            if (employeeim == null && ThrowException)
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.NotFound, null, resourceKey: "not found."));
            return employeeim;
        }

        /// <summary>
        /// Get all EmployeeIM
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public async Task<IPagedList<EmployeeIm>> GetAllEmployeeImAsync(EmployeeImSearchCommand command)
        {
            // The query callback adds no filter, and paging is fixed at page 0 with a page size of
            // int.MaxValue, so all matches come back as one page. For example, 250 matching rows
            // give a single page holding all 250. Only the command's IncludeDeleted, ActiveOnly
            // and DeletedOnly flags shape the result.
            IPagedList<EmployeeIm> _entity = await _employeeimRepository.GetAllPagedAsync(query =>
            {
                return query;
            }, pageIndex: 0, pageSize: int.MaxValue, includeDeleted: command.IncludeDeleted, activeOnly: command.ActiveOnly, deletedOnly: command.DeletedOnly);

            return _entity;
        }
        /// <summary>
        /// Create EmployeeIm service.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<EmployeeIm> CreateEmployeeImAsync(EmployeeImUpdateRequest model)
        {
            // The factory receives null here, and its return value becomes the entity to insert.
            // The update path calls the same factory method with a loaded entity instead.
            EmployeeIm empim = null;

            try
            {
                empim = await _employeesFactory.PrepareEmployeeIMUpdateRequestModelAsync(empim, model);

                // Insert runs only after the factory returns. The object returned to the caller is
                // the same reference that was handed to the insert helper.
                await EmployeeImInsertAsync(empim);
                return empim;
            }
            catch (Exception ex)
            {
                // Failures from the factory and from the insert both surface as one
                // RequestCouldNotBeProcessed AppException with the cause attached.
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.RequestCouldNotBeProcessed, ex));
            }
        }
        /// <summary>
        ///  Update EmployeeIm service
        /// </summary>
        /// <param name="model"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        /// <exception cref="AppException"></exception>
        public async Task<EmployeeIm> UpdateEmployeeImFromModelAsync(EmployeeImUpdateRequest model, int id)
        {
            // This uses the lookup defaults, so ThrowException is on and an absent id raises
            // NotFound. The method has no try, so that NotFound reaches the caller as it is, not
            // rewrapped.
            var empim = await GetEmployeeImAsync(id);

            // The factory receives the loaded entity, and its return value replaces the local
            // variable. The update helper saves whatever object the factory hands back.
            empim = await _employeesFactory.PrepareEmployeeIMUpdateRequestModelAsync(empim, model);

            await EmployeeImUpdateAsync(empim);
            return empim;
        }

        /// <summary>
        /// Delete EmployeeIM
        /// </summary>
        /// <param name="id"></param>
        /// <param name="deletePermentatly"></param>
        /// <returns></returns>
        public async Task DeleteEmployeeImAsync(int id, bool deletePermentatly)
        {
            try
            {
                // ActiveOnly is turned off for the existence check, but ThrowException stays on. A
                // missing id therefore throws NotFound, which the catch below turns into
                // RequestCouldNotBeProcessed.
                var itemToRemove = await GetEmployeeImAsync(id, ActiveOnly: false);

                if (deletePermentatly == true)
                {
                    // The permanent branch queries again by id instead of reusing the entity just
                    // loaded, and passes the resulting collection to the repository's delete.
                    var _entity = await _employeeimRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.Id == id);
                        return query;
                    });
                    await _employeeimRepository.DeleteAsync(_entity, DeletePermanently: deletePermentatly);
                }
                else
                {
                    // The soft path hands the already loaded entity to the helper, together with
                    // the flag, which is false on this branch.
                    await EmployeeImDeleteAsync(itemToRemove, deletePermentatly);
                }


            }
            catch (Exception ex)
            {
                // A failure from the lookup, the query or the delete ends up here and is wrapped
                // in one AppException with the cause attached.
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.RequestCouldNotBeProcessed, ex));
            }

        }


        #endregion

        #region Employee Training
        /// <summary>
        /// Get EmployeeTraining
        /// </summary>
        /// <param name="id"></param>
        /// <param name="ThrowException"></param>
        /// <returns></returns>
        public async Task<EmployeeTranning> GetEmployeeTrainingAsync(int id,
         bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            // The contract matches the IM getter: with ThrowException true, a null result becomes
            // a NotFound AppException; with it false, null is returned.
            var employeetraining = await _employeetrainingRepository.GetByIdAsync(id, includeDeleted: includeDeleted, ActiveOnly, DeletedOnly);
            if (employeetraining == null && ThrowException)
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.NotFound, null, resourceKey: "not found."));
            return employeetraining;
        }

        /// <summary>
        /// Get all EmployeeTraining
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public async Task<IPagedList<EmployeeTranning>> GetAllEmployeeTrainingAsync(EmployeeTrainingSearchCommand command)
        {
            // Returns every training record allowed by the command's three flags, all in one page,
            // because page 0 with a page size of int.MaxValue sets no practical cap.
            IPagedList<EmployeeTranning> _entity = await _employeetrainingRepository.GetAllPagedAsync(query =>
            {
                return query;
            }, pageIndex: 0, pageSize: int.MaxValue, includeDeleted: command.IncludeDeleted, activeOnly: command.ActiveOnly, deletedOnly: command.DeletedOnly);

            return _entity;
        }
        /// <summary>
        /// Create Employee Training service.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<EmployeeTranning> CreateEmployeeTrainingAsync(EmployeeTrainingUpdateRequest model)
        {
            // The entity starts as null, so whatever the factory returns for this model is what
            // gets inserted.
            EmployeeTranning training = null;

            try
            {
                training = await _employeesFactory.PrepareEmployeeTrainingUpdateRequestAsync(training, model);

                // These two file fields are copied from the model after the factory call. At
                // insert time they hold the request's values, whatever the factory set for them.
                // Only this create path assigns them directly.
                training.FileGuid = model.FileGuid;
                training.FileUploadDate = model.FileUploadDate;

                await EmployeeTrainingInsertAsync(training);
                return training;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.RequestCouldNotBeProcessed, ex));
            }
        }
        /// <summary>
        ///  Update EmployeeTraining service
        /// </summary>
        /// <param name="model"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        /// <exception cref="AppException"></exception>
        public async Task<EmployeeTranning> UpdateEmployeeTrainingFromModelAsync(EmployeeTrainingUpdateRequest model, int id)
        {
            // The default lookup throws NotFound for an unknown id. Because there is no try here,
            // the caller sees that error unwrapped, while the delete path wraps it.
            var training = await GetEmployeeTrainingAsync(id);

            training = await _employeesFactory.PrepareEmployeeTrainingUpdateRequestAsync(training, model);

            await EmployeeTrainingUpdateAsync(training);
            return training;
        }

        /// <summary>
        /// Delete EmployeeTraining
        /// </summary>
        /// <param name="id"></param>
        /// <param name="deletePermentatly"></param>
        /// <returns></returns>
        public async Task DeleteEmployeeTrainingAsync(int id, bool deletePermentatly)
        {
            try
            {
                // The existence check runs before the branch. With ActiveOnly off, it is not
                // limited by the active flag, and a missing id aborts the delete through the
                // catch.
                var itemToRemove = await GetEmployeeTrainingAsync(id, ActiveOnly: false);

                if (deletePermentatly == true)
                {
                    // This re-selects by primary id, so at most the rows with that id are passed
                    // to the repository's permanent delete.
                    var _entity = await _employeetrainingRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.Id == id);
                        return query;
                    });
                    await _employeetrainingRepository.DeleteAsync(_entity, DeletePermanently: deletePermentatly);
                }
                else
                {
                    // The soft branch passes the entity loaded by the check above to the training
                    // delete helper, with the flag false.
                    await EmployeeTrainingDeleteAsync(itemToRemove, deletePermentatly);
                }


            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.RequestCouldNotBeProcessed, ex));
            }

        }

        /// <summary>
        /// Get Employee Training by employee guid
        /// </summary>
        /// <param name="employeeGuid">The employee guid</param>
        /// <returns></returns>
        public async Task<IList<EmployeeTranning>> GetEmployeeTranningByGuidAsync(Guid employeeGuid,
         bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            // Filters training rows by the owning employee's guid and returns the repository's
            // list directly. This method raises no NotFound of its own.
            var employeetraining = await _employeetrainingRepository.GetAllAsync(query =>
            {
                query = query.Where(x => x.EmployeeGuid == employeeGuid);
                return query;
            });
            return employeetraining;
        }
        #endregion

        #region EmployeeAccommodationDef
        /// <summary>
        /// Get EmployeeAccomodationdef
        /// </summary>
        /// <param name="AccommodationCode"></param>
        /// <param name="ThrowException"></param>
        /// <returns></returns>
        public async Task<EmployeeAccommodationDef> GetEmployeeAccomodationDefAsync(string AccommodationCode,
         bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            // Finds the definition by AccommodationCode with a first-or-default expression query.
            // If several rows share a code, only the first one the repository yields is returned;
            // if none match, the result is null before the ThrowException check.
            var employeeaccodef = await _employeeaccomodationdefRepository.GetByExpressionFirstOrDefaultAsync(d => d.AccommodationCode == AccommodationCode, includeDeleted: includeDeleted, ActiveOnly, DeletedOnly);
            if (employeeaccodef == null && ThrowException)
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.NotFound, null, resourceKey: "not found."));
            return employeeaccodef;
        }

        /// <summary>
        /// Get all EmployeeAccomodationdef
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public async Task<IPagedList<EmployeeAccommodationDef>> GetAllEmployeeAccomodationDefAsync(EmployeeAccommodationDefSearchCommand command)
        {
            // Lists definitions as one page holding every match, filtered only by the command's
            // IncludeDeleted, ActiveOnly and DeletedOnly flags.
            IPagedList<EmployeeAccommodationDef> _entity = await _employeeaccomodationdefRepository.GetAllPagedAsync(query =>
            {
                return query;
            }, pageIndex: 0, pageSize: int.MaxValue, includeDeleted: command.IncludeDeleted, activeOnly: command.ActiveOnly, deletedOnly: command.DeletedOnly);

            return _entity;
        }
        /// <summary>
        /// Create EmployeeAccomodationDef service.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<EmployeeAccommodationDef> CreateEmployeeAccomodationDefAsync(EmployeeAccommodationDefUpdateRequest model)
        {
            // The factory is called with null, and its result is the definition that gets inserted
            // and returned.
            EmployeeAccommodationDef aaccodef = null;

            try
            {
                aaccodef = await _employeesFactory.PrepareEmployeeAccommodationDefUpdateRequestAsync(aaccodef, model);

                await EmployeeAccommodationDefInsertAsync(aaccodef);
                return aaccodef;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.RequestCouldNotBeProcessed, ex));
            }
        }
        /// <summary>
        ///  Update EmployeeAccomodationDef service
        /// </summary>
        /// <param name="model"></param>
        /// <param name="AccommodationCode"></param>
        /// <returns></returns>
        /// <exception cref="AppException"></exception>
        public async Task<EmployeeAccommodationDef> UpdateEmployeeAccomodationDefFromModelAsync(EmployeeAccommodationDefUpdateRequest model, string AccommodationCode)
        {
            // The definition is located by code, not by id. An unknown code throws NotFound to the
            // caller, because this method has no try.
            var accodef = await GetEmployeeAccomodationDefAsync(AccommodationCode);

            accodef = await _employeesFactory.PrepareEmployeeAccommodationDefUpdateRequestAsync(accodef, model);

            await EmployeeAccommodationDefUpdateAsync(accodef);
            return accodef;
        }

        /// <summary>
        /// Delete EmployeeAccomodationDef
        /// </summary>
        /// <param name="AccommodationCode"></param>
        /// <param name="deletePermentatly"></param>
        /// <returns></returns>
        public async Task DeleteEmployeeAccomodationDefAsync(string AccommodationCode, bool deletePermentatly)
        {
            try
            {
                // This existence check by code sits inside the try. An unknown code therefore
                // surfaces as RequestCouldNotBeProcessed, not NotFound.
                var itemToRemove = await GetEmployeeAccomodationDefAsync(AccommodationCode, ActiveOnly: false);

                if (deletePermentatly == true)
                {
                    // The permanent branch selects by code, so every definition row with that code
                    // is removed. The soft branch acts only on the single definition found above.
                    // For example, if two rows share one code, the permanent path deletes both,
                    // while the soft path passes only the first match to the helper.
                    var _entity = await _employeeaccomodationdefRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.AccommodationCode == AccommodationCode);
                        return query;
                    });
                    await _employeeaccomodationdefRepository.DeleteAsync(_entity, DeletePermanently: deletePermentatly);
                }
                else
                {
                    await EmployeeAccommodationDefDeleteAsync(itemToRemove, deletePermentatly);
                }


            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.RequestCouldNotBeProcessed, ex));
            }

        }

        #endregion

        #region Employee Accommodation
        /// <summary>
        /// Get EmployeeAccomodation
        /// </summary>
        /// <param name="id"></param>
        /// <param name="ThrowException"></param>
        /// <returns></returns>
        public async Task<EmployeeAccommodation> GetEmployeeAccomodationAsync(int id,
         bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            // The accommodation getter follows the same rule: a null from the repository becomes
            // NotFound unless ThrowException is false.
            var employeeaccomodation = await _employeeaccomodationRepository.GetByIdAsync(id, includeDeleted: includeDeleted, ActiveOnly, DeletedOnly);
            if (employeeaccomodation == null && ThrowException)
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.NotFound, null, resourceKey: "not found."));
            return employeeaccomodation;
        }

        /// <summary>
        /// Get all EmployeeAccomodation
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public async Task<IPagedList<EmployeeAccommodation>> GetAllEmployeeAccomodationAsync(EmployeeAccommodationSearchCommand command)
        {
            // With no filter and a page size of int.MaxValue, every accommodation allowed by the
            // three flags comes back in one page.
            IPagedList<EmployeeAccommodation> _entity = await _employeeaccomodationRepository.GetAllPagedAsync(query =>
            {
                return query;
            }, pageIndex: 0, pageSize: int.MaxValue, includeDeleted: command.IncludeDeleted, activeOnly: command.ActiveOnly, deletedOnly: command.DeletedOnly);

            return _entity;
        }
        /// <summary>
        /// Create EmployeeAccomodation service.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<EmployeeAccommodation> CreateEmployeeAccomodationAsync(EmployeeAccommodationUpdateRequest model)
        {
            // The accommodation starts as null, so the factory must return the entity to insert.
            EmployeeAccommodation accommodation = null;

            try
            {
                accommodation = await _employeesFactory.PrepareEmployeeAccommodationUpdateRequestAsync(accommodation, model);

                await EmployeeAccommodationInsertAsync(accommodation);
                return accommodation;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.RequestCouldNotBeProcessed, ex));
            }
        }
        /// <summary>
        ///  Update EmployeeAccomodation service
        /// </summary>
        /// <param name="model"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        /// <exception cref="AppException"></exception>
        public async Task<EmployeeAccommodation> UpdateEmployeeAccomodationFromModelAsync(EmployeeAccommodationUpdateRequest model, int id)
        {
            // This loads with the lookup defaults, so the update fails with NotFound before the
            // factory runs if the id does not resolve.
            var accommodation = await GetEmployeeAccomodationAsync(id);

            accommodation = await _employeesFactory.PrepareEmployeeAccommodationUpdateRequestAsync(accommodation, model);

            await EmployeeAccommodationUpdateAsync(accommodation);
            return accommodation;
        }

        /// <summary>
        /// Delete EmployeeAccomodation
        /// </summary>
        /// <param name="id"></param>
        /// <param name="deletePermentatly"></param>
        /// <returns></returns>
        public async Task DeleteEmployeeAccomodationAsync(int id, bool deletePermentatly)
        {
            try
            {
                // The existence check runs inside the try with ActiveOnly off. A NotFound here is
                // rewrapped as RequestCouldNotBeProcessed.
                var itemToRemove = await GetEmployeeAccomodationAsync(id, ActiveOnly: false);

                if (deletePermentatly == true)
                {
                    // The permanent removal queries by id again and deletes the result through the
                    // repository.
                    var _entity = await _employeeaccomodationRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.Id == id);
                        return query;
                    });
                    await _employeeaccomodationRepository.DeleteAsync(_entity, DeletePermanently: deletePermentatly);
                }
                else
                {
                    // The non-permanent removal passes the loaded accommodation and the false flag
                    // to the delete helper.
                    await EmployeeAccommodationDeleteAsync(itemToRemove, deletePermentatly);
                }


            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.RequestCouldNotBeProcessed, ex));
            }

        }
        #endregion

        #region Employee Family Contact
        /// <summary>
        /// Get EmployeeFamilyContact
        /// </summary>
        /// <param name="id"></param>
        /// <param name="ThrowException"></param>
        /// <returns></returns>
        public async Task<EmployeeFamilyContact> GetEmployeeFamilyContactAsync(int id,
      bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            // Looks up one family contact by id and applies the same null and ThrowException rule
            // as the other getters.
            var EmployeeFamilyContact = await _employeefamilycontactRepository.GetByIdAsync(id, includeDeleted: includeDeleted, ActiveOnly, DeletedOnly);
            if (EmployeeFamilyContact == null && ThrowException)
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.NotFound, null, resourceKey: "not found."));
            return EmployeeFamilyContact;
        }

        /// <summary>
        /// Get all EmployeeFamilyContact
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public async Task<IPagedList<EmployeeFamilyContact>> GetAllEmployeeFamilyContactAsync(EmployeeFamilyContactSearchCommand command)
        {
            // Returns all family contacts permitted by the command's flags as a single page of
            // unlimited size.
            IPagedList<EmployeeFamilyContact> _entity = await _employeefamilycontactRepository.GetAllPagedAsync(query =>
            {
                return query;
            }, pageIndex: 0, pageSize: int.MaxValue, includeDeleted: command.IncludeDeleted, activeOnly: command.ActiveOnly, deletedOnly: command.DeletedOnly);

            return _entity;
        }

        /// <summary>
        /// Get EmployeeFamilyContact by employee guid
        /// </summary>
        /// <param name="employeeGuid"></param>
        /// <returns></returns>
        public async Task<IList<EmployeeFamilyContact>> GetEmployeeFamilyContactByGuidAsync(Guid employeeGuid,
         bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            // Filters contacts by employee guid and returns the repository's list as it is. Unlike
            // the id lookup, no NotFound is raised here.
            var employeefamilycontact = await _employeefamilycontactRepository.GetAllAsync(query =>
            {
                query = query.Where(x => x.EmployeeGuid == employeeGuid);
                return query;
            });
            return employeefamilycontact;
        }
        /// <summary>
        /// Create EmployeeFamilyContact service.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<EmployeeFamilyContact> CreateEmployeeFamilyContactAsync(EmployeeFamilyContactUpdateRequest model)
        {
            // The factory receives null and its result is inserted, so this method returns the
            // object the factory produced.
            EmployeeFamilyContact familyContact = null;

            try
            {
                familyContact = await _employeesFactory.PrepareEmployeeFamilyContactUpdateRequestAsync(familyContact, model);

                await EmployeeFamilyContactInsertAsync(familyContact);
                return familyContact;
            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.RequestCouldNotBeProcessed, ex));
            }
        }
        /// <summary>
        ///  Update EmployeeFamilyContact service
        /// </summary>
        /// <param name="model"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        /// <exception cref="AppException"></exception>
        public async Task<EmployeeFamilyContact> UpdateEmployeeFamilyContactFromModelAsync(EmployeeFamilyContactUpdateRequest model, int id)
        {
            // Loads by id first, so an unknown id throws NotFound to the caller before the factory
            // or the update helper runs.
            var familyContact = await GetEmployeeFamilyContactAsync(id);

            familyContact = await _employeesFactory.PrepareEmployeeFamilyContactUpdateRequestAsync(familyContact, model);

            await EmployeeFamilyContactUpdateAsync(familyContact);
            return familyContact;
        }

        /// <summary>
        /// Delete EmployeeFamilyContact
        /// </summary>
        /// <param name="id"></param>
        /// <param name="deletePermentatly"></param>
        /// <returns></returns>
        public async Task DeleteEmployeeFamilyContactAsync(int id, bool deletePermentatly)
        {
            try
            {
                // The existence check throws NotFound for a missing id. The catch below turns that
                // into RequestCouldNotBeProcessed.
                var itemToRemove = await GetEmployeeFamilyContactAsync(id, ActiveOnly: false);

                if (deletePermentatly == true)
                {
                    // This re-selects the contact by id and hands the result to the repository's
                    // permanent delete.
                    var _entity = await _employeefamilycontactRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.Id == id);
                        return query;
                    });
                    await _employeefamilycontactRepository.DeleteAsync(_entity, DeletePermanently: deletePermentatly);
                }
                else
                {
                    // The soft delete reuses the contact loaded above and passes the false flag to
                    // the helper.
                    await EmployeeFamilyContactDeleteAsync(itemToRemove, deletePermentatly);
                }


            }
            catch (Exception ex)
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.RequestCouldNotBeProcessed, ex));
            }

        }
        #endregion

        #region EmployeePerformanceReview
        /// <summary>
        /// Get EmployeePerformanceReview by Id
        /// </summary>
        /// <param name="EmployeePerformanceReviewId"></param>
        /// <param name="ThrowException"></param>
        /// <returns></returns>
        public async Task<EmployeePerformanceReview> GetEmployeePerformanceReviewAsync(int EmployeePerformanceReviewId,
         bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            // Passes the review id to GetByIdAsync with includeDeleted named and ActiveOnly and
            // DeletedOnly by position, as the other getters do.
            var employeeperformancereview = await _employeeperformancereviewRepository.GetByIdAsync(EmployeePerformanceReviewId,
                                                                includeDeleted: includeDeleted, 
                                                                ActiveOnly, 
                                                                DeletedOnly);
            // With the default ThrowException, a missing review raises NotFound. Callers passing
            // false receive null instead.
            if (employeeperformancereview == null && ThrowException)
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.NotFound, null, resourceKey: "not found."));
            return employeeperformancereview;
        }
        #endregion
        #endregion
    }
}
