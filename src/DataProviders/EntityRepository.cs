using BlueSky.Core;
using BlueSky.Core.Domain.Localization;
using BlueSky.Data;
using LinqToDB.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Transactions;

namespace SecuritySystem.Api.DataProviders
{
    public class EntityRepository<TEntity> : IRepository<TEntity> where TEntity : BaseEntity
    {
        #region Fields

        private readonly ApiDataContext _context;
        /// <summary>
        /// Localized property rows are read through this context, not _context, while DeleteAsync
        /// removes them through _context; both contexts must map LocalizedDataProperties for that
        /// removal to work.
        /// </summary>
        private readonly DataContext _bsContext;//原本用API 的ApiDataContext執行locale這個table有問題(不知道為什麼LocaleService用API DbContext不能執行,報no sql found),所以改成用Service的DataContext執行,但要注意API裡面沒有locale這個table
        private readonly IWorkContext _workContext;
        private Microsoft.EntityFrameworkCore.Storage.IDbContextTransaction transaction;
        #endregion
        #region Ctor

        public EntityRepository(ApiDataContext context, DataContext bsContext, IWorkContext workContext)
        {
            this._context = context;
            this._bsContext = bsContext;
            this._workContext = workContext;
        }

        #endregion
        #region Properties

        /// <summary>
        /// Gets a table
        /// </summary>
        public virtual IQueryable<TEntity> Table => _context.Set<TEntity>();
        #endregion

        #region Utilities

        /// <summary>
        /// Retrieves entities
        /// </summary>
        /// <param name="getAllAsync">Function to select entities</param>
        /// <returns>A task that represents the asynchronous operation.The task result contains the entities</returns>
        protected virtual async Task<IList<TEntity>> GetEntitiesAsync(Func<Task<IList<TEntity>>> getAllAsync)
        {
            var entities = await getAllAsync();

            return entities;
        }


        /// <summary>
        /// Retrieves entities
        /// </summary>
        /// <param name="getAll">Function to select entities</param>
        /// <returns>Entities</returns>
        protected virtual IList<TEntity> GetEntities(Func<IList<TEntity>> getAll)
        {
            return getAll();
        }

        /// <summary>
        /// Add Deleted or InActive Filter to Entity
        /// </summary>
        /// <param name="query">query</param>
        /// <param name="includeDeleted">if false then hide deleted entity</param>
        /// <param name="activeOnly">if true then show active enity</param>
        /// <param name="deletedOnly">if true then show only deleted</param>
        /// <returns>Entity with IsDeleted or IsActive Filter</returns>
        protected virtual IQueryable<TEntity> AddDeletedFilter(IQueryable<TEntity> query, in bool includeDeleted, in bool activeOnly, in bool deletedOnly)
        {
            //deleted only
            if (deletedOnly)
            {
                // Deleted-only skips the active filter and the includeDeleted flag entirely, so
                // deletedOnly overrides both other arguments.
                query = AddDeletedOnlyFilter(query, deletedOnly);
                return query;
            }

            //active only
            query = AddActiveOnlyFilter(query, activeOnly);

            //normal get cause -1 means deleted
            if (includeDeleted)
            {
                return query;
            }

            // The interface is found by its simple name, so any interface named ISoftDeletedEntity
            // on TEntity matches, whatever its namespace; renaming the interface silently turns
            // this filter off.
            if (typeof(TEntity).GetInterface("ISoftDeletedEntity") != null)
            {
                // OfType to the interface and back lets one generic method filter on a member
                // TEntity does not itself declare; soft-delete wins over status when an entity
                // implements both.
                return query.OfType<ISoftDeletedEntity>().Where(entry => entry.Deleted == false).OfType<TEntity>();
            }
            //hide -1 only
            else if (typeof(TEntity).GetInterface("IStatusControlEntity") != null)
            {
                // Status -1 marks a deleted row, so this keeps every other status; the "== 0" test
                // is already covered by "> -1" and adds no rows.
                return query.OfType<IStatusControlEntity>().Where(entry => entry.Status > -1 || entry.Status == 0).OfType<TEntity>();
            }
            else
            {
                return query;
            }
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Add Active Filter To Entity
        /// </summary>
        /// <param name="query"></param>
        /// <param name="activeOnly"></param>
        /// <returns>Entity with IsActive Filter</returns>
        protected virtual IQueryable<TEntity> AddActiveOnlyFilter(IQueryable<TEntity> query, in bool activeOnly)
        {
            if (!activeOnly)
                return query;

            //Active Only
            if (typeof(TEntity).GetInterface("IActiveFilterEntity") != null)
            {
                return query.OfType<IActiveFilterEntity>().Where(entry => entry.Active == true).OfType<TEntity>();
            }
            else
            {
                return query;
            }
        }

        /// <summary>
        /// Add Deleted Only Filter To Entity
        /// </summary>
        /// <param name="query"></param>
        /// <param name="deletedOnly"></param>
        /// <returns>Deleted Entity</returns>
        protected virtual IQueryable<TEntity> AddDeletedOnlyFilter(IQueryable<TEntity> query, in bool deletedOnly)
        {
            if (!deletedOnly)
                return query;

            if (typeof(TEntity).GetInterface("ISoftDeletedEntity") != null)
            {
                return query.OfType<ISoftDeletedEntity>().Where(entry => entry.Deleted == true).OfType<TEntity>();
            }
            else if (typeof(TEntity).GetInterface("IStatusControlEntity") != null)
            {
                return query.OfType<IStatusControlEntity>().Where(entry => entry.Status == -1).OfType<TEntity>();
            }
            else
            {
                return query;
            }
        }

        /// <summary>
        /// The login name is used as the stamp, with the email as the fallback when the login name
        /// is null; a null current user throws here.
        /// </summary>
        protected virtual async Task<string> GetUpdateMan()
        {
            var user = await _workContext.GetCurrentUserAsync();
            return user.LoginName ?? (await _workContext.GetCurrentUserAsync()).Email;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Gets an entity by identifier
        /// </summary>
        /// <param name="id">Identifier</param> entity id
        /// <param name="includeDeleted">if false then hide deleted entity</param>
        /// <param name="activeOnly">if true then show only active entity</param>
        /// <returns>A task that represents the asynchronous operation. The task result contains the ntity</returns>
        public virtual async Task<TEntity> GetByIdAsync(int? id, bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false)
        {
            // Zero is treated like a missing id and returns null without touching the database.
            if (!id.HasValue || id == 0)
                return null;

            async Task<TEntity> getEntityAsync()
            {
                var query = AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly);
                // AsNoTracking means the returned entity is not tracked; passing it to UpdateAsync
                // later attaches it through Update.
                return await query.AsNoTracking().FirstOrDefaultAsync(entity => entity.Id == Convert.ToInt32(id));
            }

            return await getEntityAsync();
        }


        /// <summary>
        /// Get entitys by identifiers
        /// </summary>
        /// <param name="ids">Identifiers</param> entity ids
        /// <param name="includeDeleted">if false then hide deleted entity</param>
        /// <param name="activeOnly">if true then show only active entity</param>
        /// <returns>A task that represents the asynchronous operation. The task result contains the entitys</returns>
        public virtual async Task<IList<TEntity>> GetByIdsAsync(IList<int> ids, bool includeDeleted = true,  bool activeOnly = false, bool deletedOnly = false)
        {
            if (ids == null || !ids.Any())
                return new List<TEntity>();

            // Ids that are filtered out or absent are dropped, so the result can be shorter than
            // ids.
            var query = AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly);
            var entities = await query.AsNoTracking().Where(entry => ids.Contains(entry.Id)).ToListAsync();

            //sort by passed identifiers
            var sortedEntities = new List<TEntity>();
            // Rebuilds the list in the order of ids; a duplicated id yields the same entity twice,
            // e.g. ids 5,3,5 give entities 5,3,5.
            foreach (var id in ids)
            {
                var entity = entities.FirstOrDefault(entry => entry.Id == id);
                if (entity != null)
                {
                    sortedEntities.Add(entity);
                }
            }

            return sortedEntities;
        }

        /// <summary>
        /// Get (Filtered)Enity from table(Entity) asynchronously
        /// </summary>
        /// <param name="func">using LINQ to filter</param>
        /// <param name="includeDeleted">if false then hide deleted entity</param>
        /// <param name="activeOnly">if true then show only active entity</param>
        /// <returns>A task that represents the asynchronous operation. The task result contains the entities</returns>
        public virtual IList<TEntity> GetAll(Func<IQueryable<TEntity>, IQueryable<TEntity>> func = null, bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false)
        {
            return GetEntities(() =>
            {
                var query = AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly);
                query = func != null? func(query):query;

                return query.AsNoTracking().ToList();
            });
        }


        /// <summary>
        /// Get (Filtered)Enity from table(Entity)
        /// </summary>
        /// <param name="func">using LINQ to filter</param>
        /// <param name="includeDeleted">if false then hide deleted entity</param>
        /// <param name="activeOnly">if true then show only active entity</param>
        /// <returns>An enumerable list of entities</returns>
        public virtual async Task<IList<TEntity>> GetAllAsync(Func<IQueryable<TEntity>, IQueryable<TEntity>> func = null, bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false)
        {
            return await GetEntitiesAsync(async () =>
            {
                var query = AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly);
                query = func != null ? func(query) : query;

                return await query.AsNoTracking().ToListAsync();
            });
        }


        /// <summary>
        /// Variant for filter delegates that must await before returning the query.
        /// </summary>
        public virtual async Task<IList<TEntity>> GetAllAsync(Func<IQueryable<TEntity>, Task<IQueryable<TEntity>>> func = null, bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false)
        {
            return await GetEntitiesAsync(async () =>
            {
                var query = AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly);
                query = func != null ? await func(query) : query;

                return await query.AsNoTracking().ToListAsync();
            });
        }

        /// <summary>
        /// Get Paged Enity from table(Entity) asynchronously
        /// </summary>
        /// <param name="func">using LINQ to filter</param>
        /// <param name="pageIndex">Page index</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="getOnlyTotalCount">Whether to get only the total number of entities without actually loading data</param>
        /// <param name="includeDeleted">if false then hide deleted entity</param>
        /// <param name="activeOnly">if true then show only active entity</param>
        /// <returns></returns>
        public virtual async Task<IPagedList<TEntity>> GetAllPagedAsync(
            Func<IQueryable<TEntity>, IQueryable<TEntity>> func = null,
            int pageIndex = 0,
            int pageSize = int.MaxValue,
            bool getOnlyTotalCount = false,
            bool includeDeleted = true,
            bool activeOnly = false,
            bool deletedOnly = false)
        {
            // The deleted and active filters are applied before the caller's delegate, so paging
            // and total count both exclude hidden rows.
            var query = AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly);
            query = func != null ? func(query) : query;

            // The default pageSize of int.MaxValue returns everything as one page.
            return await query.AsNoTracking().ToPagedListAsync(pageIndex, pageSize, getOnlyTotalCount);
        }

        /// <summary>
        /// Get Paged Enity from table(Entity) asynchronously
        /// </summary>
        /// <param name="func">using LINQ to filter</param>
        /// <param name="pageIndex">Page index</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="getOnlyTotalCount">Whether to get only the total number of entities without actually loading data</param>
        /// <param name="includeDeleted">if false then hide deleted entity</param>
        /// <param name="activeOnly">if true then show only active entity</param>
        /// <returns></returns>
        public virtual async Task<IPagedList<TEntity>> GetAllPagedAsync(
            Func<IQueryable<TEntity>, Task<IQueryable<TEntity>>> func = null,
            int pageIndex = 0,
            int pageSize = int.MaxValue,
            bool getOnlyTotalCount = false, 
            bool includeDeleted = true, 
            bool activeOnly = false, 
            bool deletedOnly = false)
        {
            var query = AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly);
            query = func != null ? await func(query) : query;

            return await query.AsNoTracking().ToPagedListAsync(pageIndex, pageSize, getOnlyTotalCount);
        }


        /// <summary>
        /// Insert entity asynchronously
        /// </summary>
        /// <param name="entity">Entity</param>
        /// <param name="publishEvent">Whether to publish event notification</param>
        /// <returns>A task that represents the asynchronous operation</returns>
        public virtual async Task InsertAsync(TEntity entity, bool publishEvent = true)
        {
            if (entity is null)
                throw new ArgumentNullException(nameof(entity));

            // Both times are set to the same moment on insert, and the stamp zone records the type
            // name, e.g. "Camera: Insert".
            if (entity is IUpdateTrackingEntity)
            {
                (entity as IUpdateTrackingEntity).CreateTimeUtc = DateTime.UtcNow;
                (entity as IUpdateTrackingEntity).UpdateTimeUtc = DateTime.UtcNow;
                (entity as IUpdateTrackingEntity).UpdateMan = await GetUpdateMan();
                (entity as IUpdateTrackingEntity).UpdateZone = entity.GetType().Name + ": Insert";
            }

            _context.Add(entity);
            // publishEvent is accepted but not read in this method.
            await _context.SaveChangesAsync();
        }


        /// <summary>
        /// Insert entitys asynchronously
        /// </summary>
        /// <param name="entities">Entities</param>
        /// <param name="publishEvent">Whether to publish event notification</param>
        /// <returns>A task that represents the asynchronous operation</returns>
        public virtual async Task InsertAsync(IList<TEntity> entities, bool publishEvent = true)
        {
            if (entities == null)
                throw new ArgumentNullException(nameof(entities));

            // The ambient scope is created with async flow enabled so it follows the awaits below;
            // without Complete the inserts roll back on dispose.
            using var transaction = new TransactionScope(TransactionScopeAsyncFlowOption.Enabled);

            foreach (var entity in entities)
            {
                if (entity is IUpdateTrackingEntity)
                {
                    (entity as IUpdateTrackingEntity).CreateTimeUtc = DateTime.UtcNow;
                    (entity as IUpdateTrackingEntity).UpdateTimeUtc = DateTime.UtcNow;
                    (entity as IUpdateTrackingEntity).UpdateMan = await GetUpdateMan();
                    (entity as IUpdateTrackingEntity).UpdateZone = entity.GetType().Name + ": Insert";
                }
            }

            _context.AddRange(entities);
            await _context.SaveChangesAsync();

            transaction.Complete();
        }
        #endregion
        /// <summary>
        /// Load original copy from entity
        /// </summary>
        /// <param name="entity">Entity</param>
        /// <returns>copy</returns>
        public virtual async Task<TEntity> LoadOriginalCopyAsync(TEntity entity)
        {
            // This query tracks its result, unlike the read methods above.
            return await _context.Set<TEntity>().FirstOrDefaultAsync(e => e.Id == Convert.ToInt32(entity.Id));
        }

        /// <summary>
        /// Update entity asynchronously
        /// </summary>
        /// <param name="entity">Entity</param>
        /// <param name="publishEvent">Whether to publish event notification</param>
        /// <returns>A task that represents the asynchronous operation</returns>
        public virtual async Task UpdateAsync(TEntity entity, bool publishEvent = true)
        {
            if (entity is null)
                throw new ArgumentNullException(nameof(entity));

            if (entity is IUpdateTrackingEntity)
            {
                (entity as IUpdateTrackingEntity).UpdateTimeUtc = DateTime.UtcNow;
                (entity as IUpdateTrackingEntity).UpdateMan = await GetUpdateMan();
                (entity as IUpdateTrackingEntity).UpdateZone = entity.GetType().Name + ": Update";
            }

            // Update marks every property modified, so the whole row is written, not only changed
            // fields.
            _context.Update(entity);

            await _context.SaveChangesAsync();
        }


        /// <summary>
        /// Update entitys asynchronously
        /// </summary>
        /// <param name="entities">Entities</param>
        /// <param name="publishEvent">Whether to publish event notification</param>
        /// <returns>A task that represents the asynchronous operation</returns>
        public virtual async Task UpdateAsync(IList<TEntity> entities, bool publishEvent = true)
        {
            if (entities is null)
                throw new ArgumentNullException(nameof(entities));

            // An empty list saves nothing and returns without error.
            if (entities.Any())
            {

                foreach (var entity in entities)
                {
                    if (entity is IUpdateTrackingEntity)
                    {
                        (entity as IUpdateTrackingEntity).UpdateTimeUtc = DateTime.UtcNow;
                        (entity as IUpdateTrackingEntity).UpdateMan = await GetUpdateMan();
                        (entity as IUpdateTrackingEntity).UpdateZone = entity.GetType().Name + ": Update";
                    }
                }

                _context.UpdateRange(entities);

                await _context.SaveChangesAsync();
            }
        }

        /// <summary>
        /// Delete entity asynchronously
        /// </summary>
        /// <param name="entity">Entity</param>
        /// <param name="publishEvent">Whether to publish event notification</param>
        /// <returns>A task that represents the asynchronous operation</returns>
        public virtual async Task DeleteAsync(TEntity entity, bool publishEvent = true, bool DeletePermanently = false)
        {
            // A permanent delete removes the row even for soft-delete or status entities, and does
            // not check entity for null before use.
            if (DeletePermanently)
            {
                if (entity is ILocalizedEntity)
                {
                    var localeKeyGroup = entity.GetType().Name;
                    // Localized rows are matched by entity id and by the runtime type name as the
                    // key group, so a renamed class no longer finds its old translations.
                    var localizedProperties = await _bsContext.LocalizedDataProperties.Where(x => x.EntityId == entity.Id && x.LocaleKeyGroup == localeKeyGroup).ToListAsync();
                    _context.RemoveRange(localizedProperties);
                }

                _context.Remove(entity);
                await _context.SaveChangesAsync();
            }
            else
            {
                if (entity is null)
                    throw new ArgumentNullException(nameof(entity));

                //Deleteed and Status Soft Delete
                if (entity is ISoftDeletedEntity)
                {
                    (entity as ISoftDeletedEntity).Deleted = true;
                    if (entity is IUpdateTrackingEntity)
                    {
                        (entity as IUpdateTrackingEntity).UpdateTimeUtc = DateTime.UtcNow;
                        (entity as IUpdateTrackingEntity).UpdateMan = await GetUpdateMan();
                        (entity as IUpdateTrackingEntity).UpdateZone = entity.GetType().Name + ": Delete";
                    }

                    _context.Update(entity);
                    await _context.SaveChangesAsync();
                }
                else if (entity is IStatusControlEntity)
                {
                    (entity as IStatusControlEntity).Status = -1;
                    if (entity is IUpdateTrackingEntity)
                    {
                        (entity as IUpdateTrackingEntity).UpdateTimeUtc = DateTime.UtcNow;
                        (entity as IUpdateTrackingEntity).UpdateMan = await GetUpdateMan();
                        (entity as IUpdateTrackingEntity).UpdateZone = entity.GetType().Name + ": Delete";
                    }

                    _context.Update(entity);
                    await _context.SaveChangesAsync();
                }
                else
                {
                    // Entities with no soft-delete marker are removed outright, together with
                    // their translations.
                    if (entity is ILocalizedEntity)
                    {
                        var localeKeyGroup = entity.GetType().Name;
                        var localizedProperties = await _bsContext.LocalizedDataProperties.Where(x => x.EntityId == entity.Id && x.LocaleKeyGroup == localeKeyGroup).ToListAsync();
                        _context.RemoveRange(localizedProperties);
                    }

                    _context.Remove(entity);
                    await _context.SaveChangesAsync();
                }
            }
        }

        /// <summary>
        /// Delete entitys
        /// </summary>
        /// <param name="entities">Entities</param>
        /// <param name="publishEvent">Whether to publish event notification</param>
        /// <returns>A task that represents the asynchronous operation. The task result contains the deleted entities</returns>
        public virtual async Task DeleteAsync(IList<TEntity> entities, bool publishEvent = true, bool DeletePermanently = false)
        {
            if (entities == null)
                throw new ArgumentNullException(nameof(entities));

            if (DeletePermanently)
            {
                // Each entity is saved on its own, so a failure part way leaves the earlier ones
                // already deleted.
                foreach (var entity in entities)
                {
                    if (entity is ILocalizedEntity)
                    {
                        var localeKeyGroup = entity.GetType().Name;
                        var localizedProperties = await _bsContext.LocalizedDataProperties.Where(x => x.EntityId == entity.Id && x.LocaleKeyGroup == localeKeyGroup).ToListAsync();
                        _context.RemoveRange(localizedProperties);
                    }
                    _context.Remove(entity);
                    await _context.SaveChangesAsync();
                }
            }
            else
            {
                // If any entity in the list is soft-delete or status controlled, the whole list
                // takes this path, and entities with neither marker are skipped and not deleted.
                if (entities.OfType<ISoftDeletedEntity>().Any() || entities.OfType<IStatusControlEntity>().Any()) 
                {
                    foreach (var entity in entities)
                    {
                        if (entity is ISoftDeletedEntity)
                        {
                            (entity as ISoftDeletedEntity).Deleted = true;
                            if (entity is IUpdateTrackingEntity)
                            {
                                (entity as IUpdateTrackingEntity).UpdateTimeUtc = DateTime.UtcNow;
                                (entity as IUpdateTrackingEntity).UpdateMan = await GetUpdateMan();
                                (entity as IUpdateTrackingEntity).UpdateZone = entity.GetType().Name + ": Delete";
                            }
                            _context.Update(entity);
                            await _context.SaveChangesAsync();
                        }
                        else if (entity is IStatusControlEntity)
                        {
                            (entity as IStatusControlEntity).Status = -1;
                            if (entity is IUpdateTrackingEntity)
                            {
                                (entity as IUpdateTrackingEntity).UpdateTimeUtc = DateTime.UtcNow;
                                (entity as IUpdateTrackingEntity).UpdateMan = await GetUpdateMan();
                                (entity as IUpdateTrackingEntity).UpdateZone = entity.GetType().Name + ": Delete";
                            }
                            _context.Update(entity);
                            await _context.SaveChangesAsync();
                        }
                    }
                }
                else
                {
                    // Reached only when no entity in the list has a soft-delete or status marker.
                    foreach (var entity in entities)
                    {
                        if (entity is  ILocalizedEntity)
                        {
                            var localeKeyGroup = entity.GetType().Name;
                            var localizedProperties = await _bsContext.LocalizedDataProperties.Where(x => x.EntityId == entity.Id && x.LocaleKeyGroup == localeKeyGroup).ToListAsync();
                            _context.RemoveRange(localizedProperties);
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
        /// <param name="predicate">A function to test each element for a condition</param>
        /// <returns>A task that represents the asynchronous operation. The task result contains the deleted entities</returns>
        public virtual async Task<int> DeleteAsync(Expression<Func<TEntity, bool>> predicate)
        {
            if (predicate is null)
                throw new ArgumentNullException(nameof(predicate));

            // Table has no deleted filter, so already soft-deleted rows that match are removed
            // too.
            var entities = await Table.Where(predicate).ToListAsync();
            _context.RemoveRange(entities);
            return await _context.SaveChangesAsync();
        }

        /// <summary>
        /// 回復刪除
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="publishEvent"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public virtual async Task UnDeleteAsync(TEntity entity, bool publishEvent = true)
        {
            if (entity is null)
                throw new ArgumentNullException(nameof(entity));

            if (entity is ISoftDeletedEntity)
            {
                (entity as ISoftDeletedEntity).Deleted = false;
                if (entity is IUpdateTrackingEntity)
                {
                    (entity as IUpdateTrackingEntity).UpdateTimeUtc = DateTime.UtcNow;
                    (entity as IUpdateTrackingEntity).UpdateMan = await GetUpdateMan();
                    (entity as IUpdateTrackingEntity).UpdateZone = entity.GetType().Name + ": Undelete";
                }

                _context.Update(entity);

                await _context.SaveChangesAsync();
            }
            else if (entity is IStatusControlEntity)
            {
                (entity as IStatusControlEntity).Status = 1;
                if (entity is IUpdateTrackingEntity)
                {
                    (entity as IUpdateTrackingEntity).UpdateTimeUtc = DateTime.UtcNow;
                    (entity as IUpdateTrackingEntity).UpdateMan = await GetUpdateMan();
                    (entity as IUpdateTrackingEntity).UpdateZone = entity.GetType().Name + ": Undelete";
                }

                _context.Update(entity);

                await _context.SaveChangesAsync();
            }
        }

        /// <summary>
        /// Active entities take the Active flag; status entities map true to 1 and false to 0,
        /// which a status delete of -1 is replaced by; entities with neither marker are left
        /// unsaved.
        /// </summary>
        public virtual async Task SetActiveAsync(TEntity entity, bool SetActive, bool publishEvent = true)
        {
            if (entity is null)
                throw new ArgumentNullException(nameof(entity));

            if (entity is IActiveFilterEntity)
            {
                (entity as IActiveFilterEntity).Active = SetActive;
                if (entity is IUpdateTrackingEntity)
                {
                    (entity as IUpdateTrackingEntity).UpdateTimeUtc = DateTime.UtcNow;
                    (entity as IUpdateTrackingEntity).UpdateMan = await GetUpdateMan();
                    if (SetActive == true)
                    {
                        (entity as IUpdateTrackingEntity).UpdateZone = entity.GetType().Name + ": Set Active";
                    }
                    else
                    {
                        (entity as IUpdateTrackingEntity).UpdateZone = entity.GetType().Name + ": Set InActive";
                    }
                }

                _context.Update(entity);

                await _context.SaveChangesAsync();
            }
            else if (entity is IStatusControlEntity)
            {
                // Setting either value also undeletes a status entity that had -1.
                if (SetActive == true)
                {
                    (entity as IStatusControlEntity).Status = 1;
                }
                else
                {
                    (entity as IStatusControlEntity).Status = 0;
                }

                if (entity is IUpdateTrackingEntity)
                {
                    (entity as IUpdateTrackingEntity).UpdateTimeUtc = DateTime.UtcNow;
                    (entity as IUpdateTrackingEntity).UpdateMan = await GetUpdateMan();
                    if (SetActive == true)
                    {
                        (entity as IUpdateTrackingEntity).UpdateZone = entity.GetType().Name + ": Set Active";
                    }
                    else
                    {
                        (entity as IUpdateTrackingEntity).UpdateZone = entity.GetType().Name + ": Set InActive";
                    }
                }

                _context.Update(entity);

                await _context.SaveChangesAsync();
            }
        }

        #region RawSql

        /// <summary>
        /// Get entities using raw SQL queries
        /// </summary>
        /// <param name="sql">SQL query</param>
        /// <param name="parameters">Parameters to add to SQL query</param>
        /// <returns>A task that represents the asynchronous operation. The task result contains the entities</returns>
        public virtual async Task<IList<TEntity>> EntityFromSqlAsync(string sql, params DataParameter[] parameters)
        {
            // The SQL text is passed as given, so values must travel in parameters, not be joined
            // into sql.
            return await _context.Set<TEntity>().FromSqlRaw(sql, _context.Database.ToDbParameters(parameters)).ToListAsync();
        }
        #endregion
        /// <summary>
        /// Unlike the Get methods, this defaults to hiding deleted rows and keeping only active
        /// ones.
        /// </summary>
        public virtual async Task<bool> AnyAsync(Expression<Func<TEntity, bool>> predicate, bool includeDeleted = false, bool activeOnly = true, bool deletedOnly = false)
        {
            if (predicate == null) throw new ArgumentNullException("predicate");
            var query = AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly);

            return await query.AsNoTracking().AnyAsync(predicate);
        }

        public virtual async Task<TEntity> SingleOrDefaultAsync(Expression<Func<TEntity, bool>> predicate, bool includeDeleted = false, bool activeOnly = true, bool deletedOnly = false)
        {
            if (predicate == null) throw new ArgumentNullException("predicate");
            var query = AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly);

            // Throws when more than one row matches after filtering.
            return await query.AsNoTracking().SingleOrDefaultAsync(predicate);
        }
        /// <summary>
        /// Holds one transaction per repository instance; a second call replaces the field without
        /// ending the first.
        /// </summary>
        public virtual async Task BeginTransactionAsync()
        {
            transaction = await _context.Database.BeginTransactionAsync();
        }

        public virtual async Task CommitTransactionAsync()
        {
            // Throws if BeginTransactionAsync was not called first, since transaction is still
            // null.
            await transaction.CommitAsync();
        }

        public virtual async Task RollbackTransactionAsync()
        {
            await transaction.RollbackAsync();
        }

        /// <summary>
        /// Clears the table tracking,befuse update entity will be tracking entity 避免修改source的entity(ex. 複製貼上功能)
        /// </summary>
        public virtual void Detach(TEntity entity)
        {
            if (entity is null)
                throw new ArgumentNullException(nameof(entity));

            // Entry attaches nothing new; setting Detached on an untracked entity leaves it
            // untracked.
            _context.Entry(entity).State = Microsoft.EntityFrameworkCore.EntityState.Detached;
        }

        public virtual void Detach(IList<TEntity> entities)
        {
            if (entities is null)
                throw new ArgumentNullException(nameof(entities));

            foreach (var entity in entities)
            {
                _context.Entry(entity).State = Microsoft.EntityFrameworkCore.EntityState.Detached;
            }
        }
    }

    internal static class DataParameterExtensions
    {
        /// <summary>
        /// The linq2db parameters as the provider's own parameters, which FromSqlRaw binds by name.
        /// </summary>
        public static object[] ToDbParameters(this DatabaseFacade database, DataParameter[] parameters)
        {
            using var command = database.GetDbConnection().CreateCommand();
            return parameters.Select(p =>
            {
                var dbParameter = command.CreateParameter();
                dbParameter.ParameterName = p.Name;
                dbParameter.Value = p.Value ?? DBNull.Value;
                return dbParameter;
            }).ToArray();
        }
    }
}
