/*
 * Provides generic data access for entities keyed by a Guid, built on an Entity Framework context.
 * Reads start from Table and pass through AddDeletedFilter, which narrows rows by soft-delete
 * flag, status code or active flag depending on which marker interfaces TEntity implements. An
 * optional caller-supplied shaper is applied next, and results are loaded without change tracking.
 * Writes stamp audit fields on IUpdateTrackingEntity instances with the current user from the work
 * context before saving. Deletes either remove rows or mark them deleted (Deleted flag or Status
 * -1), and localized property rows go with hard-deleted localized entities.
 */
using BlueSky.Core;
using BlueSky.Core.Domain.Localization;
using LinqToDB.Data;
using BlueSky.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Transactions;

namespace SecuritySystem.Api.DataProviders;

/// <summary>
/// Represents the Entity framework repository
/// </summary>
public class GuidEntityRepository<TEntity> : IGuidRepository<TEntity> where TEntity : BaseGuidEntity
{
    #region Fields

    /// <summary>
    /// Main context for every read and write of TEntity, including the shared transaction.
    /// </summary>
    private readonly ApiDataContext _context;
    /// <summary>
    /// Second context, used only to find localized property rows while hard-deleting
    /// ILocalizedEntity instances.
    /// </summary>
    private readonly DataContext _bsContext;
    private readonly IWorkContext _workContext;
    /// <summary>
    /// Set by BeginTransactionAsync and used by CommitTransactionAsync and
    /// RollbackTransactionAsync, so those two need a prior begin call on the same repository
    /// instance.
    /// </summary>
    private IDbContextTransaction transaction;
    #endregion

    #region Ctor

    public GuidEntityRepository(ApiDataContext context,
        DataContext bsContext,
        IWorkContext workContext
        )
    {
        _context = context;
        _bsContext = bsContext;
        _workContext = workContext;
    }

    #endregion

    #region Utilities

    /// <summary>
    /// Awaits the loader and returns its list unchanged; being virtual, it gives subclasses one
    /// place to wrap every GetAllAsync load.
    /// </summary>
    protected virtual async Task<IList<TEntity>> GetEntitiesAsync(Func<Task<IList<TEntity>>> getAllAsync)
    {
        //get data from database
        var entities = await getAllAsync();

        return entities;
    }

    /// <summary>
    /// Synchronous counterpart used by GetAll; it also returns the loader's list as is.
    /// </summary>
    protected virtual IList<TEntity> GetEntities(Func<IList<TEntity>> getAll)
    {
        //get data from database
        var entities = getAll();

        return entities;
    }

    /// <summary>
    /// Combines the three flags in a fixed order. deletedOnly wins outright, and the active filter
    /// is then skipped. Otherwise the active filter is applied first; includeDeleted then stops
    /// further narrowing. Without includeDeleted, soft-delete is checked before status. For
    /// example, a type with both ISoftDeletedEntity and IStatusControlEntity and includeDeleted
    /// false is filtered on Deleted only, and Status is not examined.
    /// </summary>
    protected virtual IQueryable<TEntity> AddDeletedFilter(IQueryable<TEntity> query, in bool includeDeleted, in bool activeOnly, in bool deletedOnly)
    {
        if (deletedOnly)
        {
            query = AddDeletedOnlyFilter(query, deletedOnly);
            return query;
        }

        query = AddActiveOnlyFilter(query, activeOnly);

        if (includeDeleted)
        {
            return query;
        }

        // The OfType round trip lets the filter read interface members inside the query expression
        // while still returning IQueryable of TEntity.
        if (typeof(TEntity).GetInterface(nameof(ISoftDeletedEntity)) != null)
        {
            return query.OfType<ISoftDeletedEntity>().Where(entry => !entry.Deleted).OfType<TEntity>();
        }

        if (typeof(TEntity).GetInterface(nameof(IStatusControlEntity)) != null)
        {
            // Status >= 0 keeps 0 (inactive) and 1 (active) rows and drops -1, the value
            // DeleteAsync writes for status-controlled entities.
            return query.OfType<IStatusControlEntity>().Where(entry => entry.Status >= 0).OfType<TEntity>();
        }
        else
        {
            return query;
        }
    }

    /// <summary>
    /// Narrows only when activeOnly is set and TEntity implements IActiveFilterEntity;
    /// status-controlled types are not narrowed here, so Status 0 rows still pass activeOnly.
    /// </summary>
    protected virtual IQueryable<TEntity> AddActiveOnlyFilter(IQueryable<TEntity> query, in bool activeOnly)
    {
        if (!activeOnly)
        {
            return query;
        }

        if (typeof(TEntity).GetInterface(nameof(IActiveFilterEntity)) == null)
        {
            return query;
        }

        return query.OfType<IActiveFilterEntity>().Where(entry => entry.Active == true).OfType<TEntity>();
    }

    /// <summary>
    /// Matches Deleted == true or Status == -1; for a type with neither interface the query comes
    /// back unfiltered, so deletedOnly then returns every row.
    /// </summary>
    protected virtual IQueryable<TEntity> AddDeletedOnlyFilter(IQueryable<TEntity> query, in bool deletedOnly)
    {
        if (!deletedOnly)
        {
            return query;
        }

        if (typeof(TEntity).GetInterface(nameof(ISoftDeletedEntity)) != null)
        {
            return query.OfType<ISoftDeletedEntity>().Where(entry => entry.Deleted == true).OfType<TEntity>();
        }

        if (typeof(TEntity).GetInterface(nameof(IStatusControlEntity)) != null)
        {
            return query.OfType<IStatusControlEntity>().Where(entry => entry.Status == -1).OfType<TEntity>();
        }
        return query;
    }

    /// <summary>
    /// Prefers the login name and falls back to email when LoginName is null; the result fills
    /// UpdateMan on every audited write.
    /// </summary>
    protected virtual async Task<string> GetUpdateMan()
    {
        return (await _workContext.GetCurrentUserAsync()).LoginName ?? (await _workContext.GetCurrentUserAsync()).Email;
    }
    #endregion

    #region Methods


    /// <summary>
    /// Guid.Empty returns null with no query. The defaults include deleted rows and ignore the
    /// active flag. The result is untracked, so passing it to UpdateAsync attaches it afresh.
    /// </summary>
    public virtual async Task<TEntity> GetByIdAsync(Guid guid, bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false)
    {
        if (guid == Guid.Empty)
        {
            return null;
        }

        return await AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly).AsNoTracking().FirstOrDefaultAsync(entity => entity.guid == guid);
    }

    /// <summary>
    /// Get entities by identifiers
    /// </summary>
    /// <param name="guids">Identifiers</param>
    /// <returns>Entities</returns>
    public virtual async Task<IList<TEntity>> GetByIdsAsync(IList<Guid> guids, bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false)
    {
        // A null or empty list returns a new empty list without querying.
        if (guids == null || !guids.Any())
        {
            return new List<TEntity>();
        }

        // The Contains over the guid list lets all matches load in a single query, after the
        // delete and active filters.
        var query = from entity in AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly)
                    where guids.Contains(entity.guid)
                    select entity;

        var entries = await query.AsNoTracking().ToListAsync();
        // Rebuilds the result in the order of the input guids. Guids with no surviving row are
        // skipped, and repeated guids repeat the entity: input [B, A, B] with both found gives [B,
        // A, B].
        var sortedEntries = new List<TEntity>();
        foreach (var guid in guids)
        {
            var sortedEntry = entries.FirstOrDefault(entry => entry.guid == guid);
            if (sortedEntry != null)
            {
                sortedEntries.Add(sortedEntry);
            }
        }
        return sortedEntries;
    }

    /// <summary>
    /// Get all entities
    /// </summary>
    /// <param name="func">Function to select entities</param>
    /// <returns>Entities</returns>
    public virtual IList<TEntity> GetAll(Func<IQueryable<TEntity>, IQueryable<TEntity>> func = null, bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false)
    {
        // Applies the filters, then func, then loads an untracked list synchronously.
        return GetEntities(() =>
        {
            var query = AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly);

            // func gets the already filtered query, so its Where, OrderBy or Include clauses are
            // combined with the delete and active filter.
            query = func != null ? func(query) : query;

            return query.AsNoTracking().ToList();
        });
    }

    /// <summary>
    /// Get all entities
    /// </summary>
    /// <param name="func">Function to select entities</param>
    /// <returns>Entities</returns>
    public virtual async Task<IList<TEntity>> GetAllAsync(Func<IQueryable<TEntity>, IQueryable<TEntity>> func = null, bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false)
    {
        // Same pipeline as GetAll, loaded with ToListAsync.
        return await GetEntitiesAsync(async () =>
        {
            var query = AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly);

            query = func != null ? func(query) : query;

            return await query.AsNoTracking().ToListAsync();

        });
    }

    /// <summary>
    /// Overload for a shaper that must await something before composing the query; its returned
    /// query is then loaded untracked.
    /// </summary>
    public virtual async Task<IList<TEntity>> GetAllAsync(Func<IQueryable<TEntity>, Task<IQueryable<TEntity>>> func = null,
        bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false)
    {
        return await GetEntitiesAsync(async () =>
        {
            var query = AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly);

            query = func != null ? await func(query) : query;

            return await query.AsNoTracking().ToListAsync();
        });
    }

    /// <summary>
    /// Get all entities
    /// </summary>
    /// <param name="func">Function to select entities</param>
    /// <returns>Entities</returns>
    public virtual async Task<IPagedList<TEntity>> GetAllPagedAsync(Func<IQueryable<TEntity>, IQueryable<TEntity>> func = null,
        int pageIndex = 0, int pageSize = int.MaxValue, bool getOnlyTotalCount = false,
        bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false)
    {
        // The defaults of page 0 and int.MaxValue size put the whole filtered set in one page; the
        // paging and getOnlyTotalCount are passed to ToPagedListAsync.
        var query = AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly);

        query = func != null ? func(query) : query;

        return await query.AsNoTracking().ToPagedListAsync(pageIndex, pageSize, getOnlyTotalCount);
    }

    /// <summary>
    /// Same as the overload above, but awaits the shaper before paging.
    /// </summary>
    public virtual async Task<IPagedList<TEntity>> GetAllPagedAsync(Func<IQueryable<TEntity>, Task<IQueryable<TEntity>>> func = null,
        int pageIndex = 0, int pageSize = int.MaxValue, bool getOnlyTotalCount = false,
        bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false)
    {
        var query = AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly);

        query = func != null ? await func(query) : query;

        return await query.AsNoTracking().ToPagedListAsync(pageIndex, pageSize, getOnlyTotalCount);
    }

    /// <summary>
    /// Insert entity
    /// </summary>
    /// <param name="entity">Entity</param>
    /// <param name="publishEvent">Whether to publish event notification</param>
    public virtual async Task InsertAsync(TEntity entity, bool publishEvent = true)
    {
        // A null entity throws before any field is touched.
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // Only an empty guid is replaced, so a caller-chosen guid is kept as the key.
        if (entity.guid == Guid.Empty)
        {
            entity.guid = Guid.NewGuid();
        }
        // Create and update times come from separate UtcNow reads, and UpdateZone records the
        // runtime type name and the operation; a type named Role yields "Role: Insert".
        if (entity is IUpdateTrackingEntity record)
        {
            record.CreateTimeUtc = DateTime.UtcNow;
            record.UpdateTimeUtc = DateTime.UtcNow;
            record.UpdateMan = await GetUpdateMan();
            record.UpdateZone = $"{entity.GetType().Name}: Insert";
        }

        // Adds and saves at once, so the entity is tracked by the context afterwards.
        _context.Add(entity);
        await _context.SaveChangesAsync();
    }

    /// <summary>
    /// Insert entities
    /// </summary>
    /// <param name="entities">Entities</param>
    /// <param name="publishEvent">Whether to publish event notification</param>
    public virtual async Task InsertAsync(IList<TEntity> entities, bool publishEvent = true)
    {
        // A null list throws; an empty list still opens a scope and saves.
        if (entities == null)
        {
            throw new ArgumentNullException(nameof(entities));
        }

        // Async flow is enabled so the ambient transaction follows the awaits; if anything throws
        // before Complete, disposing the scope rolls the insert back.
        using var scope = new TransactionScope(TransactionScopeAsyncFlowOption.Enabled);
        foreach (var entity in entities)
        {
            if (entity.guid == Guid.Empty)
            {
                entity.guid = Guid.NewGuid();
            }
            // Entities without the audit interface still get a guid but no audit fields.
            if (!(entity is IUpdateTrackingEntity record)) continue;

            record.CreateTimeUtc = DateTime.UtcNow;
            record.UpdateTimeUtc = DateTime.UtcNow;
            record.UpdateMan = await GetUpdateMan();
            record.UpdateZone = $"{entity.GetType().Name}: Insert";
        }

        // All entities are added together and written by one save.
        _context.AddRange(entities);
        await _context.SaveChangesAsync();

        scope.Complete();
    }

    /// <summary>
    /// Load original copy of the entity
    /// </summary>
    /// <param name="entity">Entity</param>
    /// <returns>Entity copy</returns>
    public virtual async Task<TEntity> LoadOriginalCopyAsync(TEntity entity)
    {
        // Reads the stored row with the same guid straight from the set, with no delete or active
        // filter and no tracking; null when no row exists.
        return await _context.Set<TEntity>().AsNoTracking().FirstOrDefaultAsync(e => e.guid == entity.guid);
    }

    /// <summary>
    /// Update entity
    /// </summary>
    /// <param name="entity">Entity</param>
    /// <param name="publishEvent">Whether to publish event notification</param>
    public virtual async Task UpdateAsync(TEntity entity, bool publishEvent = true)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        // Only update time, user and zone are set; CreateTimeUtc keeps whatever value the entity
        // holds.
        if (entity is IUpdateTrackingEntity record)
        {
            record.UpdateTimeUtc = DateTime.UtcNow;
            record.UpdateMan = await GetUpdateMan();
            record.UpdateZone = $"{entity.GetType().Name}: Update";
        }

        // Update attaches a detached entity and marks all of its properties modified, so the whole
        // row is written.
        _context.Update(entity);
        await _context.SaveChangesAsync();
    }

    /// <summary>
    /// Update entities
    /// </summary>
    /// <param name="entities">Entities</param>
    /// <param name="publishEvent">Whether to publish event notification</param>
    public virtual async Task UpdateAsync(IList<TEntity> entities, bool publishEvent = true)
    {
        if (entities == null)
        {
            throw new ArgumentNullException(nameof(entities));
        }

        // An empty list returns without touching the context.
        if (!entities.Any())
        {
            return;
        }

        // GetUpdateMan runs for each audited entity, so the current user is looked up once per
        // item.
        foreach (var entity in entities)
        {
            if (!(entity is IUpdateTrackingEntity record)) continue;

            record.UpdateTimeUtc = DateTime.UtcNow;
            record.UpdateMan = await GetUpdateMan();
            record.UpdateZone = $"{entity.GetType().Name}: Update";
        }

        // All entities are marked modified and written by a single save.
        _context.UpdateRange(entities);
        await _context.SaveChangesAsync();
    }

    /// <summary>
    /// Delete entity
    /// </summary>
    /// <param name="entity">Entity</param>
    /// <param name="publishEvent">Whether to publish event notification</param>
    public virtual async Task DeleteAsync(TEntity entity, bool publishEvent = true, bool DeletePermanently = false)
    {
        // Permanent delete removes the row even when the type supports soft delete.
        if (DeletePermanently)
        {
            if (entity is ILocalizedEntity)
            {
                // Localized rows are matched by entity guid and a LocaleKeyGroup equal to the
                // runtime type name, then scheduled for removal in the same save as the entity.
                var localeKeyGroup = entity.GetType().Name;
                var localizedDataList = await _bsContext.LocalizedDataProperties.Where(x =>
                                            x.EntityGuid == entity.guid && x.LocaleKeyGroup == localeKeyGroup).ToListAsync();
                _context.RemoveRange(localizedDataList);
            }
            _context.Remove(entity);
            await _context.SaveChangesAsync();
        }
        else
        {
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            // Soft-delete takes precedence: a type with both markers only gets Deleted = true, and
            // its Status is left as is.
            if (entity is ISoftDeletedEntity softDeletedEntity)
            {
                softDeletedEntity.Deleted = true;

                if (entity is IUpdateTrackingEntity record)
                {
                    record.UpdateTimeUtc = DateTime.UtcNow;
                    record.UpdateMan = await GetUpdateMan();
                    record.UpdateZone = $"{entity.GetType().Name}: Delete";
                }
                _context.Update(entity);
                await _context.SaveChangesAsync();

            }
            else if (entity is IStatusControlEntity statusControlEntity)
            {
                // -1 is the value AddDeletedOnlyFilter looks for and the Status >= 0 filter
                // excludes.
                statusControlEntity.Status = -1;

                if (entity is IUpdateTrackingEntity record)
                {
                    record.UpdateTimeUtc = DateTime.UtcNow;
                    record.UpdateMan = await GetUpdateMan();
                    record.UpdateZone = $"{entity.GetType().Name}: Delete";
                }
                _context.Update(entity);
                await _context.SaveChangesAsync();
            }
            else
            {
                // Types with neither soft-delete marker fall back to a hard delete, the same as
                // the permanent branch.
                if (entity is ILocalizedEntity)
                {
                    var localeKeyGroup = entity.GetType().Name;
                    var localizedDataList = await _bsContext.LocalizedDataProperties.Where(x =>
                                                x.EntityGuid == entity.guid && x.LocaleKeyGroup == localeKeyGroup).ToListAsync();
                    _context.RemoveRange(localizedDataList);
                }
                _context.Remove(entity);
                await _context.SaveChangesAsync();
            }
        }
    }

    /// <summary>
    /// Delete entities
    /// </summary>
    /// <param name="entities">Entities</param>
    /// <param name="publishEvent">Whether to publish event notification</param>
    public virtual async Task DeleteAsync(IList<TEntity> entities, bool publishEvent = true, bool DeletePermanently = false)
    {
        if (entities == null)
        {
            throw new ArgumentNullException(nameof(entities));
        }

        if (DeletePermanently)
        {
            // Each entity is saved on its own, so earlier removals are already written if a later
            // one throws, unless the caller opened a transaction first.
            foreach (var entity in entities)
            {
                if (entity is ILocalizedEntity)
                {
                    var localeKeyGroup = entity.GetType().Name;
                    var localizedDataList = await _bsContext.LocalizedDataProperties.Where(x =>
                                                x.EntityGuid == entity.guid && x.LocaleKeyGroup == localeKeyGroup).ToListAsync();
                    _context.RemoveRange(localizedDataList);
                }
                _context.Remove(entity);
                await _context.SaveChangesAsync();
            }
        }
        else
        {
            // The soft path is chosen when at least one entity in the list implements either
            // marker interface; otherwise every entity is hard-deleted.
            if (entities.OfType<ISoftDeletedEntity>().Any() || entities.OfType<IStatusControlEntity>().Any())
            {

                foreach (var entity in entities)
                {
                    // As in the single-entity overload, the Deleted flag takes precedence over
                    // Status, and each entity gets its own audit stamp and save.
                    if (entity is ISoftDeletedEntity softDeletedEntity)
                    {
                        softDeletedEntity.Deleted = true;
                        if (entity is IUpdateTrackingEntity record)
                        {
                            record.UpdateTimeUtc = DateTime.UtcNow;
                            record.UpdateMan = await GetUpdateMan();
                            record.UpdateZone = $"{entity.GetType().Name}: Delete";
                        }
                        _context.Update(entity);
                        await _context.SaveChangesAsync();
                    }
                    else if (entity is IStatusControlEntity statusControlEntity)
                    {
                        statusControlEntity.Status = -1;
                        if (entity is IUpdateTrackingEntity record)
                        {
                            record.UpdateTimeUtc = DateTime.UtcNow;
                            record.UpdateMan = await GetUpdateMan();
                            record.UpdateZone = $"{entity.GetType().Name}: Delete";
                        }
                        _context.Update(entity);
                        await _context.SaveChangesAsync();
                    }
                }
            }
            else
            {
                // Hard delete per entity, with its localized rows, each saved separately.
                foreach (var entity in entities)
                {
                    if (entity is ILocalizedEntity)
                    {
                        var localeKeyGroup = entity.GetType().Name;
                        var localizedDataList = await _bsContext.LocalizedDataProperties.Where(x =>
                                                    x.EntityGuid == entity.guid && x.LocaleKeyGroup == localeKeyGroup).ToListAsync();
                        _context.RemoveRange(localizedDataList);
                    }
                    _context.Remove(entity);
                    await _context.SaveChangesAsync();
                }
            }
        }
    }

    /// <summary>
    /// Delete entities
    /// </summary>
    /// <param name="predicate">A function to test each element for a condition.</param>
    public virtual async Task<int> DeleteAsync(Expression<Func<TEntity, bool>> predicate)
    {
        // A null predicate throws before any query runs.
        if (predicate == null)
        {
            throw new ArgumentNullException(nameof(predicate));
        }

        // Matching rows come from Table with no delete or active filter, are loaded and tracked,
        // then removed; soft-delete interfaces are ignored here. The count is what
        // SaveChangesAsync reports, which includes any other pending changes on the context.
        _context.RemoveRange(Table.Where(predicate));
        int numberOfRows = await _context.SaveChangesAsync();
        return numberOfRows;
    }

    /// <summary>
    /// UnDelete entity
    /// </summary>
    /// <param name="entity">Entity</param>
    /// <param name="publishEvent">Whether to publish event notification</param>
    public virtual async Task UnDeleteAsync(TEntity entity, bool publishEvent = true)
    {
        // Reverses DeleteAsync; the Deleted flag takes precedence when both markers exist, and
        // null throws.
        switch (entity)
        {
            case null:
                throw new ArgumentNullException(nameof(entity));
            case ISoftDeletedEntity softDeletedEntity:
                {
                    softDeletedEntity.Deleted = false;

                    if (entity is IUpdateTrackingEntity record)
                    {
                        record.UpdateTimeUtc = DateTime.UtcNow;
                        record.UpdateMan = await GetUpdateMan();
                        record.UpdateZone = $"{entity.GetType().Name}: Undelete";
                    }
                    _context.Update(entity);
                    await _context.SaveChangesAsync();

                    break;
                }
            case IStatusControlEntity statusControlEntity:
                {
                    // Restoring sets Status 1, the active value, not 0, matching what
                    // SetActiveAsync writes for true.
                    statusControlEntity.Status = 1;

                    if (entity is IUpdateTrackingEntity record)
                    {
                        record.UpdateTimeUtc = DateTime.UtcNow;
                        record.UpdateMan = await GetUpdateMan();
                        record.UpdateZone = $"{entity.GetType().Name}: Undelete";
                    }
                    _context.Update(entity);
                    await _context.SaveChangesAsync();

                    break;
                }
        }
    }

    /// <summary>
    /// SetActive entity
    /// </summary>
    /// <param name="entity">Entity</param>
    /// <param name="publishEvent">Whether to publish event notification</param>
    public virtual async Task SetActiveAsync(TEntity entity, bool SetActive, bool publishEvent = true)
    {
        // The active flag takes precedence over Status when a type has both; null throws.
        switch (entity)
        {
            case null:
                throw new ArgumentNullException(nameof(entity));
            case IActiveFilterEntity activeFilterEntity:
                {
                    activeFilterEntity.Active = SetActive;

                    if (entity is IUpdateTrackingEntity record)
                    {
                        record.UpdateTimeUtc = DateTime.UtcNow;
                        record.UpdateMan = await GetUpdateMan();
                        if (SetActive == true)
                        {
                            record.UpdateZone = $"{entity.GetType().Name}: Set Active";
                        }
                        else
                        {
                            record.UpdateZone = $"{entity.GetType().Name}: Set InActive";
                        }
                    }
                    _context.Update(entity);
                    await _context.SaveChangesAsync();

                    break;
                }
            // true maps to Status 1 and false to 0. A deleted row (-1) set inactive becomes 0,
            // which the Status >= 0 filter then shows again.
            case IStatusControlEntity statusControlEntity:
                {
                    if (SetActive == true)
                    {
                        statusControlEntity.Status = 1;
                    }
                    else
                    {
                        statusControlEntity.Status = 0;
                    }
                    if (entity is IUpdateTrackingEntity record)
                    {
                        record.UpdateTimeUtc = DateTime.UtcNow;
                        record.UpdateMan = await GetUpdateMan();
                        if (SetActive == true)
                        {
                            record.UpdateZone = $"{entity.GetType().Name}: Set Active";
                        }
                        else
                        {
                            record.UpdateZone = $"{entity.GetType().Name}: Set InActive";
                        }
                    }
                    _context.Update(entity);
                    await _context.SaveChangesAsync();

                    break;
                }
        }
    }

    /// <summary>
    /// Executes the SQL query and returns IList<TEntity> of entities from database.
    /// </summary>
    /// <param name="sql">The SQL statement to execute.</param>
    public virtual async Task<IList<TEntity>> EntityFromSqlAsync(string sql, params DataParameter[] parameters)
    {
        // Runs raw SQL through the set, so the columns returned must map onto TEntity; the delete
        // filters are not applied and the results are tracked.
        return await _context.Set<TEntity>().FromSqlRaw(sql, _context.Database.ToDbParameters(parameters)).ToListAsync();
    }

    /// <summary>
    /// Determines whether any element of a sequence satisfies a condition.
    /// </summary>
    /// <param name="predicate">A function to test each element for a condition.</param>
    public virtual async Task<bool> AnyAsync(Expression<Func<TEntity, bool>> predicate, bool includeDeleted = false, bool activeOnly = true, bool deletedOnly = false)
    {
        if (predicate == null)
        {
            throw new ArgumentNullException(nameof(predicate));
        }
        var query = AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly);
        var ans = await query.AsNoTracking().AnyAsync(predicate);
        return ans;
    }

    /// <summary>
    /// Returns the only element of a sequence that satisfies a specified condition or a default value if no such element exists; this method throws an exception if more than one element satisfies the condition.
    /// </summary>
    /// <param name="predicate">A function to test each element for a condition.</param>
    public virtual async Task<TEntity> SingleOrDefaultAsync(Expression<Func<TEntity, bool>> predicate, bool includeDeleted = false, bool activeOnly = true, bool deletedOnly = false)
    {
        if (predicate == null)
        {
            throw new ArgumentNullException(nameof(predicate));
        }
        var query = AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly);
        var ans = await query.AsNoTracking().SingleOrDefaultAsync(predicate);
        return ans;
    }

    /// <summary>
    /// Replaces any earlier transaction reference; saves made through this context afterwards run
    /// inside it until it is committed or rolled back.
    /// </summary>
    public virtual async Task BeginTransactionAsync()
    {
        transaction = await _context.Database.BeginTransactionAsync();
    }
    /// <summary>
    /// Needs BeginTransactionAsync to have been called on this instance first.
    /// </summary>
    public virtual async Task CommitTransactionAsync()
    {
        await transaction.CommitAsync();
    }
    /// <summary>
    /// Undoes every save made since BeginTransactionAsync on this context.
    /// </summary>
    public virtual async Task RollbackTransactionAsync()
    {
        await transaction.RollbackAsync();
    }

    /// <summary>
    /// Stops the context tracking the instance, for example before another instance with the same
    /// key is passed to UpdateAsync.
    /// </summary>
    public virtual void Detach(TEntity entity)
    {
        if (entity == null)
        {
            throw new ArgumentNullException(nameof(entity));
        }

        _context.Entry(entity).State = EntityState.Detached;
    }
    /// <summary>
    /// Detaches each entity in turn; a null list throws, an empty one does nothing.
    /// </summary>
    public virtual void Detach(IList<TEntity> entities)
    {
        if (entities == null)
        {
            throw new ArgumentNullException(nameof(entities));
        }

        foreach (var entity in entities)
        {
            _context.Entry(entity).State = EntityState.Detached;
        }
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets a table
    /// </summary>
    public virtual IQueryable<TEntity> Table => _context.Set<TEntity>();


    #endregion
}
