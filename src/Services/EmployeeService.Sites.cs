/*
 * Handles reading, creating, updating and deleting several employee-related records for the
 * EmployeeService partial class: position change approvals (update and delete only), service site
 * masters, site areas, post points, employee-to-site mappings and allowance/deduction item
 * definitions. Each record type is read through its own repository by a code or id, and a missing
 * record raises an AppException built by _workContext. Updates first load the entity through the
 * matching Get method, let _employeesFactory copy the request onto it, then persist it. Deletes
 * check that the record exists, then either remove that one entity without the permanent flag or
 * remove every row sharing its key permanently.
 */
using BlueSky.Core;
using SecuritySystem.Api.DataProviders;
using SecuritySystem.Api.Domain;
using SecuritySystem.Api.Factories;
using SecuritySystem.Api.Models.Employees;
using SecuritySystem.Api.Models;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace SecuritySystem.Api.Services
{
    public partial class EmployeeService : IEmployeeService
    {
        #region Service Methods

        /// <summary>
        /// Loads the approval, merges the request into it and saves it, returning the saved entity;
        /// there is no try/catch, so a not-found AppException from the lookup reaches the caller
        /// unwrapped.
        /// </summary>
        public async Task<EmployeePositionChangeApproval> UpdateEmployeePositionChangeApprovalFromModelAsync(EmployeePositionChangeApprovalUpdateRequest model, Guid ApprovalId)
        {

            // ThrowException is true, so an unknown ApprovalId stops here and the factory is never
            // called with null.
            var positionChange = await GetEmployeePositionChangeApprovalAsync(ApprovalId, true, true, false, false, false);
            // The factory's return value replaces the loaded entity, so whatever object it returns
            // is the one saved and returned.
            positionChange = await _employeesFactory.PrepareEmployeePositionChangeApprovalFromUpdateModelAsync(positionChange, model);

            await EmployeePositionChangeApprovalUpdateAsync(positionChange);


            return positionChange;
        }


        /// <summary>
        /// Any failure inside, including the not-found AppException from the lookup, is rewrapped
        /// into a new AppException with the EmployeeExceptionWhileDeleting code.
        /// </summary>
        public async Task DeleteEmployeePositionChangeApprovalAsync(Guid ApprovalId, bool deletePermentatly)
        {
            try
            {
                // Unlike the update path, ActiveOnly is false here, so an inactive approval can
                // still be found and deleted; the call also acts as the existence check for the
                // permanent branch.
                var positionChange = await GetEmployeePositionChangeApprovalAsync(ApprovalId, true, false, false, false, false);

                if (deletePermentatly)
                {
                    // The permanent branch queries every row whose ApprovalGuid matches, so if
                    // several rows share that guid all of them are removed, not only the one
                    // fetched above.
                    var positionChanges = await _employeepositionchangeapprovalRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.ApprovalGuid == ApprovalId);
                        return query;
                    });

                    await _employeepositionchangeapprovalRepository.DeleteAsync(positionChanges, deletePermentatly);
                }
                else
                {
                    // The non-permanent branch deletes just the single entity returned by the
                    // lookup, passing false through.
                    await EmployeePositionChangeApprovalDeleteAsync(positionChange, deletePermentatly);
                }
            }
            catch (Exception exc)
            {

                // The caught exception is passed along as the inner cause of the error response,
                // so the original failure is kept for diagnosis.
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.EmployeeExceptionWhileDeleting, exc));

            }
        }

        #endregion

        #region ServiceSitesMaster Methods

        /// <summary>
        /// Returns the first site master whose SiteCode matches, or null when none matches and
        /// ThrowException is false; UpdateViewCount is accepted but not read here.
        /// </summary>
        public async Task<ServiceSiteMaster> GetServiceSiteMasterAsync(string SiteCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            // The repository takes the flags in the order includeDeleted, ActiveOnly, DeletedOnly,
            // which differs from this method's own parameter order; keep that in mind when adding
            // arguments.
            var siteMasters = await _employeeservicesitemasterRepository.GetByExpressionFirstOrDefaultAsync(d => d.SiteCode == SiteCode, includeDeleted, ActiveOnly, DeletedOnly);

            // Both conditions must hold: with ThrowException false a missing row simply yields
            // null to the caller.
            if ((siteMasters is null) && (ThrowException))
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.GeneralDataNotExistedError, null, null, "not found."));
            }

            return siteMasters;
        }

        /// <summary>
        /// Returns all site masters as one page, filtered only by the command's IncludeDeleted,
        /// ActiveOnly and DeletedOnly flags.
        /// </summary>
        public async Task<IPagedList<ServiceSiteMaster>> GetAllServiceSiteMasterAsync(ServiceSiteMasterSearchCommand command)
        {
            // The query callback returns the query unchanged, so no other search criteria apply;
            // pageIndex 0 with pageSize int.MaxValue puts every matching row in that first page.
            var siteMasters = await _employeeservicesitemasterRepository.GetAllPagedAsync(query =>
            {
                return query;
            }
                , pageIndex: 0
                , pageSize: int.MaxValue
                , getOnlyTotalCount: false
                , includeDeleted: command.IncludeDeleted
                , activeOnly: command.ActiveOnly
                , deletedOnly: command.DeletedOnly
            );
            return siteMasters;
        }

        /// <summary>
        /// Builds a new site master from the request and inserts it; any exception, from the
        /// factory or the insert, is rewrapped as an AppException.
        /// </summary>
        public async Task<ServiceSiteMaster> CreateServiceSiteMasterAsync(ServiceSiteMasterUpdateRequest model)
        {
            // Starting from null signals the factory to build a fresh entity, and the object it
            // returns is what gets inserted.
            ServiceSiteMaster sitemaster = null;
            try
            {
                sitemaster = await _employeesFactory.PrepareServiceSiteMasterUpdateRequestAsync(sitemaster, model);


                await ServiceSiteMasterInsertAsync(sitemaster);

                return sitemaster;
            }
            catch (Exception exc)
            {

                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.EmployeeExceptionWhileDeleting, exc));

            }
        }

        /// <summary>
        /// Same load, merge and save sequence as the approval update, keyed by SiteCode; only
        /// active site masters are found because ActiveOnly is true.
        /// </summary>
        public async Task<ServiceSiteMaster> UpdateServiceSiteMasterFromModelAsync(ServiceSiteMasterUpdateRequest model, string SiteCode)
        {

            var sitemaster = await GetServiceSiteMasterAsync(SiteCode, true, true, false, false, false);
            sitemaster = await _employeesFactory.PrepareServiceSiteMasterUpdateRequestAsync(sitemaster, model);

            await ServiceSiteMasterUpdateAsync(sitemaster);


            return sitemaster;
        }


        /// <summary>
        /// Follows the same existence check, then soft or permanent branch, as the approval delete,
        /// keyed by SiteCode.
        /// </summary>
        public async Task DeleteServiceSiteMasterAsync(string SiteCode, bool deletePermentatly)
        {
            try
            {
                // ActiveOnly false lets inactive site masters be deleted; a missing code throws
                // here and is rewrapped by the catch below.
                var serviceSiteMaster = await GetServiceSiteMasterAsync(SiteCode, true, false, false, false, false);

                if (deletePermentatly)
                {
                    // Permanent deletion removes every row carrying this SiteCode, which covers
                    // duplicates that GetByExpressionFirstOrDefaultAsync would not return.
                    var siteMasters = await _employeeservicesitemasterRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.SiteCode == SiteCode);
                        return query;
                    });

                    await _employeeservicesitemasterRepository.DeleteAsync(siteMasters, deletePermentatly);
                }
                else
                {
                    await ServiceSiteMasterDeleteAsync(serviceSiteMaster, deletePermentatly);
                }
            }
            catch (Exception exc)
            {

                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.EmployeeExceptionWhileDeleting, exc));

            }
        }


        #endregion

        #region service sites areas

        /// <summary>
        /// Looks up a site area by SiteAreaCode the same way site masters are looked up, returning
        /// the first match or null when ThrowException is false.
        /// </summary>
        public async Task<ServiceSiteArea> GetServiceSiteAreasAsync(string SiteAreaCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var serviceSiteAreas = await _employeeservicesiteareaRepository.GetByExpressionFirstOrDefaultAsync(d => d.SiteAreaCode == SiteAreaCode, includeDeleted, ActiveOnly, DeletedOnly);

            if ((serviceSiteAreas is null) && (ThrowException))
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.GeneralDataNotExistedError, null, null, "not found."));
            }

            return serviceSiteAreas;
        }

        /// <summary>
        /// Returns every site area in a single page of size int.MaxValue, filtered only by the
        /// command's deleted and active flags.
        /// </summary>
        public async Task<IPagedList<ServiceSiteArea>> GetAllServiceSiteAreasAsync(ServiceSiteAreasSearchCommand command)
        {
            var siteAreas = await _employeeservicesiteareaRepository.GetAllPagedAsync(query =>
            {
                return query;
            }
                , pageIndex: 0
                , pageSize: int.MaxValue
                , getOnlyTotalCount: false
                , includeDeleted: command.IncludeDeleted
                , activeOnly: command.ActiveOnly
                , deletedOnly: command.DeletedOnly
            );
            return siteAreas;
        }

        /// <summary>
        /// Creates a site area from the request by passing a null entity to the factory and
        /// inserting its result; failures are rewrapped as AppException.
        /// </summary>
        public async Task<ServiceSiteArea> CreateServiceSiteAreasAsync(ServiceSiteAreasUpdateRequest model)
        {
            ServiceSiteArea sitearea = null;
            try
            {
                sitearea = await _employeesFactory.PrepareServiceSiteAreasUpdateRequestAsync(sitearea, model);


                await ServiceSiteAreaInsertAsync(sitearea);

                return sitearea;
            }
            catch (Exception exc)
            {

                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.EmployeeExceptionWhileDeleting, exc));

            }
        }

        /// <summary>
        /// Loads an active site area, which throws when the code is unknown, merges the request
        /// through the factory and saves the result.
        /// </summary>
        public async Task<ServiceSiteArea> UpdateServiceSiteAreasFromModelAsync(ServiceSiteAreasUpdateRequest model, string SiteAreaCode)
        {

            var sitearea = await GetServiceSiteAreasAsync(SiteAreaCode, true, true, false, false, false);
            sitearea = await _employeesFactory.PrepareServiceSiteAreasUpdateRequestAsync(sitearea, model);

            await ServiceSiteAreaUpdateAsync(sitearea);


            return sitearea;
        }


        /// <summary>
        /// Removes every row with this SiteAreaCode when deletePermentatly is true; otherwise
        /// deletes only the entity found by the lookup.
        /// </summary>
        public async Task DeleteServiceSiteAreasAsync(string SiteAreaCode, bool deletePermentatly)
        {
            try
            {
                // The lookup runs even for permanent deletion so that an unknown SiteAreaCode
                // fails before anything is deleted.
                var serviceSiteArea = await GetServiceSiteAreasAsync(SiteAreaCode, true, false, false, false, false);

                if (deletePermentatly)
                {
                    var serviceSiteAreas = await _employeeservicesiteareaRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.SiteAreaCode == SiteAreaCode);
                        return query;
                    });

                    await _employeeservicesiteareaRepository.DeleteAsync(serviceSiteAreas, deletePermentatly);
                }
                else
                {
                    await ServiceSiteAreaDeleteAsync(serviceSiteArea, deletePermentatly);
                }
            }
            catch (Exception exc)
            {

                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.EmployeeExceptionWhileDeleting, exc));

            }
        }


        #endregion

        #region service sites PostPoints 

        /// <summary>
        /// Finds a post point by PostPointCode; returns the first match, or null if ThrowException
        /// is false and nothing matches.
        /// </summary>
        public async Task<ServiceSitePostPoint> GetServiceSitePostPointsAsync(string PostPointCode, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var ssitepostpoint = await _employeeservicesitepostpointRepository.GetByExpressionFirstOrDefaultAsync(d => d.PostPointCode == PostPointCode, includeDeleted, ActiveOnly, DeletedOnly);

            if ((ssitepostpoint is null) && (ThrowException))
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.GeneralDataNotExistedError, null, null, "not found."));
            }

            return ssitepostpoint;
        }

        /// <summary>
        /// Returns all post points in one page, with only the command's IncludeDeleted, ActiveOnly
        /// and DeletedOnly flags narrowing the set.
        /// </summary>
        public async Task<IPagedList<ServiceSitePostPoint>> GetAllServiceSitePostPointsAsync(ServiceSitePostPointSearchCommand command)
        {
            var postPoints = await _employeeservicesitepostpointRepository.GetAllPagedAsync(query =>
            {
                return query;
            }
                , pageIndex: 0
                , pageSize: int.MaxValue
                , getOnlyTotalCount: false
                , includeDeleted: command.IncludeDeleted
                , activeOnly: command.ActiveOnly
                , deletedOnly: command.DeletedOnly
            );
            return postPoints;
        }

        /// <summary>
        /// Builds a post point from the request with a null starting entity, inserts it and returns
        /// it; any exception becomes an AppException.
        /// </summary>
        public async Task<ServiceSitePostPoint> CreateServiceSitePostPointsAsync(ServiceSitePostPointUpdateRequest model)
        {
            ServiceSitePostPoint sitePostpoint = null;
            try
            {
                sitePostpoint = await _employeesFactory.PrepareServiceSitePostPointUpdateRequestAsync(sitePostpoint, model);


                await ServiceSitePostPointInsertAsync(sitePostpoint);

                return sitePostpoint;
            }
            catch (Exception exc)
            {

                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.EmployeeExceptionWhileDeleting, exc));

            }
        }

        /// <summary>
        /// Loads an active post point by code, lets the factory apply the request, then saves and
        /// returns it; not-found errors are not rewrapped here.
        /// </summary>
        public async Task<ServiceSitePostPoint> UpdateServiceSitePostPointFromModelAsync(ServiceSitePostPointUpdateRequest model, string PostPointCode)
        {

            var sitepostpoint = await GetServiceSitePostPointsAsync(PostPointCode, true, true, false, false, false);
            sitepostpoint = await _employeesFactory.PrepareServiceSitePostPointUpdateRequestAsync(sitepostpoint, model);
           

            await ServiceSitePostPointUpdateAsync(sitepostpoint);


            return sitepostpoint;
        }


        /// <summary>
        /// Checks the post point exists, then either deletes every row with its PostPointCode
        /// permanently or deletes the single fetched entity.
        /// </summary>
        public async Task DeleteServiceSitePostPointAsync(string PostPointCode, bool deletePermentatly)
        {
            try
            {
                var serviceSitePostPoint = await GetServiceSitePostPointsAsync(PostPointCode, true, false, false, false, false);

                if (deletePermentatly)
                {
                    var serviceSitePostPoints = await _employeeservicesitepostpointRepository.GetAllAsync(query =>
                    {
                        query = query.Where(x => x.PostPointCode == PostPointCode);
                        return query;
                    });

                    await _employeeservicesitepostpointRepository.DeleteAsync(serviceSitePostPoints, deletePermentatly);
                }
                else
                {
                    await ServiceSitePostPointDeleteAsync(serviceSitePostPoint, deletePermentatly);
                }
            }
            catch (Exception exc)
            {

                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.EmployeeExceptionWhileDeleting, exc));

            }
        }

        #endregion


        #region Employees Service Sites Mapping

        /// <summary>
        /// Unlike the code-based lookups, this one goes through GetByIdAsync with the employee guid
        /// as the key.
        /// </summary>
        public async Task<EmployeeServiceSiteMapping> GetEmployeeServiceSiteMappingAsync(Guid EmployeeGuid, bool ThrowException = true, bool ActiveOnly = true, bool includeDeleted = false, bool DeletedOnly = false, bool UpdateViewCount = false)
        {
            var employSiteMapping = await _employeeservicesitemappingRepository.GetByIdAsync(EmployeeGuid, includeDeleted, ActiveOnly, DeletedOnly);

            if ((employSiteMapping is null) && (ThrowException))
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.GeneralDataNotExistedError, null, null, "not found."));
            }

            return employSiteMapping;
        }


        /// <summary>
        /// Returns all employee-to-site mappings as a single page, filtered only by the command's
        /// three flags.
        /// </summary>
        public async Task<IPagedList<EmployeeServiceSiteMapping>>
            GetAllEmployeeServiceSiteMappingAsync
            (EmployeeServiceSiteMappingSearchCommand command)
        {
            var empSiteMaps = await _employeeservicesitemappingRepository.GetAllPagedAsync(query =>
                {
                    return query;
                }
                    , pageIndex: 0
                    , pageSize: int.MaxValue
                    , getOnlyTotalCount: false
                    , includeDeleted: command.IncludeDeleted
                    , activeOnly: command.ActiveOnly
                    , deletedOnly: command.DeletedOnly
                );
            return empSiteMaps;

        }

        /// <summary>
        /// Builds a mapping from the request and inserts it; the key it is later looked up by is
        /// taken from the request, not from the factory.
        /// </summary>
        public async Task<EmployeeServiceSiteMapping> CreateServiceEmployeeServiceSiteMappingAsync(EmployeeServiceSiteMappingUpdateRequest model)
        {
            EmployeeServiceSiteMapping siteMapping = null;
            try
            {
               siteMapping = await _employeesFactory.PrepareEmployeeServiceSiteMappingUpdateRequestAsync(siteMapping, model);
               // Overwrites whatever guid the factory set with model.guid, so the stored mapping's
               // key is the one the caller sent; GetByIdAsync and the permanent delete both match
               // on this value.
               siteMapping.guid = model.guid;

                await EmployeeServiceSiteMappingInsertAsync(siteMapping);

                return siteMapping;
            }
            catch (Exception exc)
            {

                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.EmployeeExceptionWhileDeleting, exc));

            }
        }

        /// <summary>
        /// Loads the mapping for EmployeeGuid, which throws when missing, applies the request
        /// through the factory and saves it.
        /// </summary>
        public async Task<EmployeeServiceSiteMapping> UpdateEmployeeServiceSiteMappingFromModelAsync(EmployeeServiceSiteMappingUpdateRequest model, Guid EmployeeGuid)
        {

            var siteMapping = await GetEmployeeServiceSiteMappingAsync(EmployeeGuid, true, true, false, false, false);
            siteMapping = await _employeesFactory.PrepareEmployeeServiceSiteMappingUpdateRequestAsync(siteMapping, model);
            

            await EmployeeServiceSiteMappingUpdateAsync(siteMapping);


            return siteMapping;
        }


        /// <summary>
        /// The lookup by id confirms the mapping exists, so an unknown EmployeeGuid ends in the
        /// rewrapped AppException before any deletion.
        /// </summary>
        public async Task DeletEmployeeServiceSiteMappingAsync(Guid EmployeeGuid, bool deletePermentatly)
        {
            try
            {
                var siteMapping = await GetEmployeeServiceSiteMappingAsync(EmployeeGuid, true, false, false, false, false);

                if (deletePermentatly)
                {
                    var siteMappings = await _employeeservicesitemappingRepository.GetAllAsync(query =>
                    {
                        // The permanent branch matches on guid, the same value GetByIdAsync used,
                        // so every row with that guid is removed.
                        query = query.Where(x => x.guid == EmployeeGuid);
                        return query;
                    });

                    await _employeeservicesitemappingRepository.DeleteAsync(siteMappings, deletePermentatly);
                }
                else
                {
                    await EmployeeServiceSiteMappingDeleteAsync(siteMapping, deletePermentatly);
                }
            }
            catch (Exception exc)
            {

                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.EmployeeExceptionWhileDeleting, exc));

            }
        }


        #endregion

        #region Employees Allowances Deductions

        /// <summary>
        /// Looks up an allowance or deduction definition by AditemCode, returning the first match
        /// or null when ThrowException is false.
        /// </summary>
        public async Task<EmployeeAllowancesDeductionItemDef> 
            GetEmployeeAllowancesDeductionItemDefAsync
            (string AditemCode, bool ThrowException = true
            , bool ActiveOnly = true
            , bool includeDeleted = false
            , bool DeletedOnly = false
            , bool UpdateViewCount = false)
        {
            var itemDef = await _employeeallowancedeductionitemdefRepository.GetByExpressionFirstOrDefaultAsync(d => d.AditemCode == AditemCode, includeDeleted, ActiveOnly, DeletedOnly);

            if ((itemDef is null) && (ThrowException))
            {
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.GeneralDataNotExistedError, null, null, "not found."));
            }

            return itemDef;
        }

        /// <summary>
        /// Returns every item definition in one page of size int.MaxValue, filtered only by the
        /// command's deleted and active flags.
        /// </summary>
        public async Task<IPagedList<EmployeeAllowancesDeductionItemDef>> GetAllEmployeeAllowancesDeductionItemDefAsync(EmployeeAllowanceDeductionItemDefSearchCommand command)
        {
            var adDefItems = await _employeeallowancedeductionitemdefRepository.GetAllPagedAsync(query =>
            {
                return query;
            }
                , pageIndex: 0
                , pageSize: int.MaxValue
                , getOnlyTotalCount: false
                , includeDeleted: command.IncludeDeleted
                , activeOnly: command.ActiveOnly
                , deletedOnly: command.DeletedOnly
            );
            return adDefItems;
        }

        /// <summary>
        /// Creates a definition from the request, turns the word forms of RecursiveType and
        /// AditemType into one-letter codes, stores those on the entity and inserts it.
        /// </summary>
        public async Task<EmployeeAllowancesDeductionItemDef> CreateEmployeeAllowancesDeductionItemDefAsync(EmployeeAllowanceDeductionItemDefUpdateRequest model)
        {
            EmployeeAllowancesDeductionItemDef itemDef = null;
            try
            {
                // The factory runs before the code conversion below, so any RecursiveType or
                // AditemType it copies is replaced a few lines later.
                itemDef = await _employeesFactory.PrepareEmployeeAllowancesDeductionItemDefUpdateRequestAsync(itemDef, model);

                // Matching is done on the lowercased text, so "Quarterly" or "QUARTERLY" becomes
                // "Q"; a value that matches none of the four words, such as "M" or "Weekly", is
                // kept as sent, and a null value throws, which the catch rewraps.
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

                // Same pattern for the item type: "Allowance" becomes "A" and "deduction" becomes
                // "D", any other text passes through unchanged.
                if(model.AditemType.ToLower().Equals("allowance"))
                {
                    model.AditemType = "A";
                }
                else if(model.AditemType.ToLower().Equals("deduction"))
                {
                model.AditemType = "D";
                }

                // These two assignments write the converted codes onto the entity; without them
                // the entity keeps whatever the factory set.
                itemDef.RecursiveType = model.RecursiveType;
                itemDef.AditemType = model.AditemType;

                await EmployeeAllowancesDeductionItemDefInsertAsync(itemDef);

                return itemDef;
            }
            catch (Exception exc)
            {

                // Every failure in creation, including a null RecursiveType or AditemType, is
                // reported through this single error code.
                throw new AppException(_workContext.GetErrorExceptionResponse(ErrorCode.EmployeeExceptionWhileDeleting, exc));

            }
        }

        /// <summary>
        /// Mirrors the create conversion for an existing active definition; with no try/catch, a
        /// null RecursiveType or AditemType surfaces as a raw exception instead of an AppException.
        /// </summary>
        public async Task<EmployeeAllowancesDeductionItemDef> UpdateEmployeeAllowancesDeductionItemDefFromModelAsync(EmployeeAllowanceDeductionItemDefUpdateRequest model, string AditemCode)
        {

            var itemDef = await GetEmployeeAllowancesDeductionItemDefAsync(AditemCode, true, true, false, false, false);
            itemDef = await _employeesFactory.PrepareEmployeeAllowancesDeductionItemDefUpdateRequestAsync(itemDef, model);

            // The request's own properties are rewritten in place, so after the call
            // model.RecursiveType reads "M" rather than "Monthly", for example.
            if (model.RecursiveType.ToLower().Equals("monthly"))
            {
                model.RecursiveType = "M";
            }
            else if (model.RecursiveType.ToLower().Equals("quarterly"))
            {
                model.RecursiveType = "Q";
            }
            else if (model.RecursiveType.ToLower().Equals("yearly"))
            {
                model.RecursiveType = "Y";
            }
            else if (model.RecursiveType.ToLower().Equals("once"))
            {
                model.RecursiveType = "O";
            }

            if (model.AditemType.ToLower().Equals("allowance"))
            {
                model.AditemType = "A";
            }
            else if (model.AditemType.ToLower().Equals("deduction"))
            {
                model.AditemType = "D";
            }

            // Assigned after the factory merge so the converted codes, not the raw request words,
            // are what EmployeeAllowancesDeductionItemDefUpdateAsync saves.
            itemDef.RecursiveType = model.RecursiveType;
            itemDef.AditemType = model.AditemType;

            await EmployeeAllowancesDeductionItemDefUpdateAsync(itemDef);

            return itemDef;
        }

        #endregion
    }
}
