/*
 * Generic EF Core repository for entities derived from BaseCustomKeyEntity. Reads start from
 * Table, the ApiDataContext set, and most of them pass through AddDeletedFilter, which picks
 * soft-delete, status and active predicates according to the marker interfaces TEntity implements,
 * and then run without tracking. Writes stamp audit fields on IUpdateTrackingEntity items (UTC
 * time, a user name from GetUpdateMan via the work context, and an operation label) before Add,
 * Update or Remove, then save at once on the same context. Deletes either flip a flag
 * (Deleted=true or Status=-1) or remove the row along with its localized property rows, which are
 * read from the second DataContext. A transaction kept in a field lets callers bracket several
 * calls with BeginTransactionAsync and then CommitTransactionAsync or RollbackTransactionAsync,
 * while the bulk insert uses its own ambient TransactionScope.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Storage;
using BlueSky.Core;
using BlueSky.Core.Domain.Localization;
using BlueSky.Core.Domain.Users;
using BlueSky.Data;
using System;
using LinqToDB.Data;
using System.Transactions;

namespace SecuritySystem.Api.DataProviders
{
    /// <summary>
    /// Every write that takes effect calls SaveChangesAsync on _context before returning, so
    /// separate calls are committed one by one unless BeginTransactionAsync has opened a
    /// transaction that they join.
    /// </summary>
    public class CustomKeyEntityRepository<TEntity> : ICustomKeyRepository<TEntity> where TEntity : BaseCustomKeyEntity
    {


        #region Ctor

        /// <summary>
        /// context serves the repository's own set, saves and transactions; bsContext is used only
        /// to read localized property rows during hard deletes; workContext supplies the current
        /// user for audit stamping.
        /// </summary>
        public CustomKeyEntityRepository(ApiDataContext context, DataContext bsContext, IWorkContext workContext)
        {
            this._context = context;
            this._bsContext = bsContext;
            _workContext = workContext;

        }

        #endregion Ctor

        #region Properties



        /// <summary>
        /// Gets a table
        /// </summary>
        public virtual IQueryable<TEntity> Table
        {
            get
            {
                // Returns the DbSet itself, so a query built on Table is tracked unless
                // AsNoTracking is added, as the read methods here do; DeleteAsync(predicate) loads
                // through it with tracking so that it can remove what it loads.
                return _context.Set<TEntity>();
            }
        }

        #endregion Properties

        #region virtual Method
        /// <summary>
        /// Awaits the supplied loader and returns its list unchanged; the GetAllAsync overloads
        /// route their whole query build and load through here, so a subclass override can wrap
        /// every async list load in one place.
        /// </summary>
        protected virtual async Task<IList<TEntity>> GetEntitiesAsync(Func<Task<IList<TEntity>>> getAllAsync)
        {
            IList<TEntity> item = null;
            item = await getAllAsync.Invoke();
            return item;
        }
        /// <summary>
        /// Synchronous counterpart of GetEntitiesAsync, used by GetAll, so that an override sees
        /// the complete load.
        /// </summary>
        protected virtual IList<TEntity> GetEntities(Func<IList<TEntity>> getAll)
        {
            var item = getAll.Invoke();
            return item;
        }
         /// <param name="includeDeleted">查询条件是否包含被删除的,IStatusControlEntity中Status=-1,ISoftDeletedEntity中Deleted=true</param>
         /// <param name="activeOnly">查询条件是否包含激活了的,IActiveFilterEntity中Active=true:该字段为扩展defaucQuery的参数</param>
         /// <param name="deletedOnly">查询条件是否仅包含被删除的</param>
        protected virtual IQueryable<TEntity> AddDeletedFilter(IQueryable<TEntity> query, in bool includeDeleted, in bool activeOnly, in bool deletedOnly)
        {
            // Precedence: deletedOnly wins and ignores both other flags; otherwise the active
            // filter goes first, and the live-rows filter is added only when includeDeleted is
            // false. Example: for a type with ISoftDeletedEntity and IActiveFilterEntity,
            // includeDeleted=false and activeOnly=true give Active==true and Deleted==false.
            if (deletedOnly)
            {
                query = AddDeletedOnlyFilter(query, in deletedOnly);
                return query;
            }
            query = AddActiveOnlyFilter(query, in activeOnly);
            if (includeDeleted)
            {

                return query;

            }
            // ISoftDeletedEntity is tested before IStatusControlEntity, so a type that implements
            // both is filtered on Deleted only and its Status is ignored here; the test is made
            // once, against TEntity, while the query is built.
            if (typeof(TEntity).GetInterface(nameof(ISoftDeletedEntity)) != null)
            {
                // Casting to the interface lets the lambda reach Deleted without knowing TEntity,
                // and the trailing OfType<TEntity> restores the element type that callers compose
                // on.
                return query.OfType<ISoftDeletedEntity>().Where(entry => entry.Deleted == false)
                    .OfType<TEntity>();
            }
            else if (typeof(TEntity).GetInterface(nameof(IStatusControlEntity)) != null)
            {
                // Any non-negative status counts as live. DeleteAsync writes -1, and
                // SetActiveAsync(false) writes 0, which still passes this filter, so inactive
                // status rows stay visible unless filtered elsewhere.
                return query.OfType<IStatusControlEntity>().Where(entry => entry.Status >= 0)
                    .OfType<TEntity>();

            }
            return query;
        }

        /// <param name="activeOnly">查询条件是否包含激活了的,IActiveFilterEntity中Active=true:该字段为扩展defaucQuery的参数</param>
        protected virtual IQueryable<TEntity> AddActiveOnlyFilter(IQueryable<TEntity> query, in bool activeOnly)
        {
            // With activeOnly false the query is returned unchanged.
            if (!activeOnly)
            {
                return query;
            }
            // Types without IActiveFilterEntity pass through unfiltered even when activeOnly is
            // true; status-controlled types are not narrowed to Status 1 by this method.
            if (typeof(TEntity).GetInterface(nameof(IActiveFilterEntity)) != null)
            {
                return query.OfType<IActiveFilterEntity>().Where(entry => entry.Active == true)
                   .OfType<TEntity>();
            }
            return query;

        }

        /// <param name="deletedOnly">查询条件是否仅包含被删除的</param>
        protected virtual IQueryable<TEntity> AddDeletedOnlyFilter(IQueryable<TEntity> query, in bool deletedOnly)
        {
            // AddDeletedFilter calls this only with true; a false value leaves the query
            // unchanged.
            if (!deletedOnly)
            {
                return query;
            }
            if (typeof(TEntity).GetInterface(nameof(ISoftDeletedEntity)) != null)
            {
                // Deleted-only view for soft-deleted types, the mirror of the Deleted==false
                // filter in AddDeletedFilter.
                return query.OfType<ISoftDeletedEntity>().Where(entry => entry.Deleted == true)
                      .OfType<TEntity>();
            }
            else if (typeof(TEntity).GetInterface(nameof(IStatusControlEntity)) != null)
            {
                // Only exactly -1 matches, the value DeleteAsync writes. Example: a row with
                // Status -2 is hidden by the live filter (Status >= 0) and also missing here, so
                // it appears only when includeDeleted is true.
                return query.OfType<IStatusControlEntity>().Where(entry => entry.Status == -1)
                      .OfType<TEntity>();

            }
            return query;
        }

        #region 实体反射

        /// <summary>
        /// 取得实体中的主键名称
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="entity"></param>
        /// <returns></returns>
        public virtual IList<string> GetPrimaryKeyName<T>(T entity)
        {
            // Names come from the model metadata for T, in the key's property order, so a
            // composite key yields several names. FindEntityType returns null for a type outside
            // ApiDataContext's model, and the chained FindPrimaryKey call then throws.
            var kes = _context.Model.FindEntityType(typeof(T)).FindPrimaryKey().Properties
                    .Select(x => x.Name).ToList();
            return kes;
        }

        /// <summary>
        /// 取得update的Man
        /// </summary>
        /// <returns></returns>
        protected virtual async Task<string> GetUpdateMan()
        {
            // Prefers the current user's LoginName and falls back to Email only when LoginName is
            // null; an empty LoginName is kept. The write methods await this once for each stamped
            // entity, so a bulk call fetches the current user once per item.
            Task<User> currentUserAsync = _workContext.GetCurrentUserAsync();
            User user = await currentUserAsync;
            string loginName = user.LoginName;
            string str = loginName;
            if (str == null)
            {
                loginName = (await _workContext.GetCurrentUserAsync()).Email;
            }
            return loginName;
        }

        #endregion

        #endregion


        /// <summary>
        /// Get entity by predicate
        /// </summary>
        /// <param name="predicate">Predicate</param>
        /// <returns>Entity</returns>
        public virtual async Task<TEntity> GetByExpressionFirstOrDefaultAsync(Expression<Func<TEntity, bool>> predicate, bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false)
        {

            // The deleted/active filter is applied first, then the predicate inside
            // FirstOrDefaultAsync. The defaults include deleted rows. The entity comes back
            // untracked, so a later UpdateAsync attaches it through Update, which marks all its
            // properties as modified.
            TEntity async = await AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly).AsNoTracking<TEntity>().FirstOrDefaultAsync<TEntity>(predicate);
            return async;
        }



        /// <summary>
        /// Gets a list of entity records that should be filtered by specified predicate
        /// </summary>
        /// <param name="predicate">Function to test each element for a condition.</param>
        /// <returns>List of records</returns>
        public virtual async Task<IList<TEntity>> GetByExpressionAsync(Expression<Func<TEntity, bool>> predicate, bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false)
        {
            // Same default flags as GetByExpressionFirstOrDefaultAsync: deleted rows are included
            // and the active filter is off unless the caller asks.
            IQueryable<TEntity> tEntities = AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly);
            var list = await tEntities.AsNoTracking<TEntity>().Where<TEntity>(predicate).ToListAsync<TEntity>();
            return list;

        }

        /// <summary>
        /// 根据条件获取列表，如果func为null，返回所有。
        /// </summary>
        /// <param name="func"></param>
        /// <param name="includeDeleted"></param>
        /// <param name="activeOnly"></param>
        /// <param name="deletedOnly"></param>
        /// <returns></returns>
        public virtual IList<TEntity> GetAll(Func<IQueryable<TEntity>, IQueryable<TEntity>> func = null
            , bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false)
        {
            // func receives the query after the deleted/active filter and may add Where, OrderBy
            // or Include; the build and ToList both run inside the lambda passed to GetEntities.
            return GetEntities(() =>
            {
                IQueryable<TEntity> tEntities = AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly);
                tEntities = (func is null) ? tEntities : func(tEntities);
                return tEntities.AsNoTracking().ToList();
            });
        }

        public virtual async Task<IList<TEntity>> GetAllAsync(Func<IQueryable<TEntity>, IQueryable<TEntity>> func = null
            , bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false)
        {
            // Async form of GetAll; the filter, the shaper and the untracked load all run inside
            // the delegate passed to GetEntitiesAsync.
            return await GetEntitiesAsync(async () =>
            {
                IQueryable<TEntity> tEntities = AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly);
                tEntities = (func is null) ? tEntities : func(tEntities);
                return await tEntities.AsNoTracking().ToListAsync();
            });
        }
        public virtual async Task<IList<TEntity>> GetAllAsync(Func<IQueryable<TEntity>, Task<IQueryable<TEntity>>> func = null
        , bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false)
        {
            // Overload whose shaper is itself async, for callers that must await something (such
            // as a lookup) before composing the query.
            return await GetEntitiesAsync(async () =>
            {
                IQueryable<TEntity> tEntities = AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly);
                // The shaper is awaited before materialization, so whatever it composes still runs
                // in the single ToListAsync query.
                tEntities = (func is null) ? tEntities : await func(tEntities);
                return await tEntities.AsNoTracking().ToListAsync();
            });
        }

        /// <summary>
        /// pageIndex, pageSize and getOnlyTotalCount go to ToPagedListAsync after the filter and
        /// the shaper have been applied, so any ordering the pages depend on must come from func.
        /// The defaults ask for page 0 with a size of int.MaxValue.
        /// </summary>
        public virtual async Task<IPagedList<TEntity>> GetAllPagedAsync(Func<IQueryable<TEntity>, IQueryable<TEntity>> func = null,
   int pageIndex = 0, int pageSize = int.MaxValue, bool getOnlyTotalCount = false,
   bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false)
        {
            IQueryable<TEntity> tEntities = AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly);
            tEntities = (func is null) ? tEntities : func(tEntities);
            return await tEntities.AsNoTracking().ToPagedListAsync(pageIndex, pageSize, getOnlyTotalCount);
        }
        /// <summary>
        /// Paged variant with an async shaper; the shaper is awaited before paging is applied.
        /// </summary>
        public virtual async Task<IPagedList<TEntity>> GetAllPagedAsync(Func<IQueryable<TEntity>, Task<IQueryable<TEntity>>> func = null,
            int pageIndex = 0, int pageSize = int.MaxValue, bool getOnlyTotalCount = false,
            bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false)
        {
            IQueryable<TEntity> tEntities = AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly);
            tEntities = (func is null) ? tEntities : await func(tEntities);
            return await tEntities.AsNoTracking().ToPagedListAsync(pageIndex, pageSize, getOnlyTotalCount);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="publishEvent"></param>
        /// <returns></returns>
        public virtual async Task InsertAsync(TEntity entity, bool publishEvent = true)
        {
            if (entity is null)
            {
                throw new ArgumentNullException(nameof(entity));
            }
            // CreateTimeUtc and UpdateTimeUtc come from two separate UtcNow reads. The label uses
            // the runtime type name, so an entity of class Order gets "Order: Insert".
            if (entity is IUpdateTrackingEntity e0)
            {
                e0.CreateTimeUtc = new DateTime?(DateTime.UtcNow);
                e0.UpdateTimeUtc = new DateTime?(DateTime.UtcNow);
                e0.UpdateMan = (await GetUpdateMan());
                e0.UpdateZone = entity.GetType().Name + ": Insert";
            }

            // The entity is added and saved at once; without an open transaction the row is
            // committed when this method returns.
            _context.Add(entity);
            await _context.SaveChangesAsync();
        }


        /// <summary>
        /// Insert new entities
        /// </summary>
        /// <param name="entities">Entities</param>
        /// <param name="publishEvent"></param>
        public virtual async Task InsertAsync(IList<TEntity> entities, bool publishEvent = true)
        {
            if (entities is null)
                throw new ArgumentNullException(nameof(entities));

            // Async flow is enabled so the ambient scope survives the awaits. All entities are
            // stamped, added with one AddRange and saved in one SaveChangesAsync, and Complete
            // runs only after that save succeeds; if it throws, the scope is disposed uncompleted.
            // An empty list saves nothing and still completes.
            using var scope = new TransactionScope(TransactionScopeAsyncFlowOption.Enabled);
            foreach (var entity in entities)
            {
                if (entity is IUpdateTrackingEntity e0)
                {
                    e0.CreateTimeUtc = new DateTime?(DateTime.UtcNow);
                    e0.UpdateTimeUtc = new DateTime?(DateTime.UtcNow);
                    // Each entity gets its own GetUpdateMan await and its own UtcNow reads.
                    e0.UpdateMan = (await GetUpdateMan());
                    e0.UpdateZone = entity.GetType().Name + ": Insert";
                }


            }
            _context.AddRange(entities);
            await _context.SaveChangesAsync();


            scope.Complete();




        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="publishEvent"></param>
        /// <returns></returns>
        public virtual async Task UpdateAsync(TEntity entity, bool publishEvent = true)
        {

            // Update<TEntity> attaches a detached entity and marks every property as modified, so
            // CreateTimeUtc is written back with whatever value the passed instance carries; this
            // method never sets it.
            if (entity is null)
            {
                throw new ArgumentNullException(nameof(entity));
            }
            if (entity is IUpdateTrackingEntity e0)
            {
                e0.UpdateTimeUtc = new DateTime?(DateTime.UtcNow);
                e0.UpdateMan = (await GetUpdateMan());
                e0.UpdateZone = entity.GetType().Name + ": Update";
            }
            _context.Update<TEntity>(entity);
            await _context.SaveChangesAsync();
        }


        /// <param name="entities"></param>
        /// <param name="publishEvent"></param>
        /// <returns></returns>
        public virtual async Task UpdateAsync(IList<TEntity> entities, bool publishEvent = true)
        {

            if (entities is null)
            {
                throw new ArgumentNullException(nameof(entities));
            }
            // An empty list skips both UpdateRange and the save.
            if (entities.Any<TEntity>())
            {
                foreach (TEntity entity in entities)
                {
                    if (entity is IUpdateTrackingEntity e0)
                    {
                        e0.UpdateTimeUtc = new DateTime?(DateTime.UtcNow);
                        e0.UpdateMan = (await GetUpdateMan());
                        e0.UpdateZone = entity.GetType().Name + ": Update";
                    }


                }
                _context.UpdateRange(entities);
                await _context.SaveChangesAsync();
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="publishEvent"></param>
        /// <returns></returns>
        public virtual async Task DeleteAsync(TEntity entity, bool publishEvent = true, bool DeletePermanently = false)
        {

            // Hard delete: localized rows are read through _bsContext, matched on the entity's
            // CustomKey and a LocaleKeyGroup equal to its runtime type name, then handed to
            // _context so they are removed in the same SaveChangesAsync as the entity.
            if (DeletePermanently)
            {
                if (entity is ILocalizedEntity)
                {
                    // Example: an entity whose runtime class is Product matches rows whose
                    // LocaleKeyGroup is "Product".
                    var localeKeyGroup = entity.GetType().Name;
                    List<LocalizedProperty> properties = await _bsContext.LocalizedDataProperties.Where<LocalizedProperty>(x => x.EntityCustomKey == entity.CustomKey && x.LocaleKeyGroup == localeKeyGroup).ToListAsync();
                    _context.RemoveRange(properties);
                }
                _context.Remove<TEntity>(entity);
                await _context.SaveChangesAsync();
            }
            else
            {
                if (entity is null)
                {
                    throw new ArgumentNullException(nameof(entity));
                }
                // The soft-delete flag takes precedence over Status, matching AddDeletedFilter; a
                // type implementing both gets Deleted=true and keeps its Status.
                if (entity is ISoftDeletedEntity)
                {
                    ISoftDeletedEntity item = entity as ISoftDeletedEntity;
                    item.Deleted = true;
                    if (entity is IUpdateTrackingEntity e0)
                    {
                        e0.UpdateTimeUtc = new DateTime?(DateTime.UtcNow);
                        e0.UpdateMan = (await GetUpdateMan());
                        e0.UpdateZone = entity.GetType().Name + ": Delete";
                    }
                    _context.Update<TEntity>(entity);

                    await _context.SaveChangesAsync();

                }

                else if (entity is IStatusControlEntity en)
                {
                    // -1 is exactly the value AddDeletedOnlyFilter looks for and below the >= 0
                    // live filter.
                    en.Status = -1;
                    if (entity is IUpdateTrackingEntity e0)
                    {
                        e0.UpdateTimeUtc = new DateTime?(DateTime.UtcNow);
                        e0.UpdateMan = (await GetUpdateMan());
                        e0.UpdateZone = entity.GetType().Name + ": Delete";
                    }
                    _context.Update<TEntity>(entity);

                    await _context.SaveChangesAsync();

                }
                else
                {
                    // A type with neither soft-delete interface is hard-deleted, with the
                    // localized cleanup, even though DeletePermanently is false.
                    if (entity is ILocalizedEntity)
                    {
                        var localeKeyGroup = entity.GetType().Name;
                        List<LocalizedProperty> properties = await _bsContext.LocalizedDataProperties.Where<LocalizedProperty>(x => x.EntityCustomKey == entity.CustomKey && x.LocaleKeyGroup == localeKeyGroup).ToListAsync();
                        _context.RemoveRange(properties);
                    }
                    _context.Remove<TEntity>(entity);
                    await _context.SaveChangesAsync();
                }






            }



        }

        public virtual async Task DeleteAsync(IList<TEntity> entities, bool publishEvent = true, bool DeletePermanently = false)
        {
            if (entities is null)
            {
                throw new ArgumentNullException(nameof(entities));
            }
            // Each entity is saved separately inside the loop, so without an open transaction a
            // failure partway through leaves the earlier deletes committed.
            if (DeletePermanently)
            {
                foreach (TEntity entity in entities)
                {

                    if (entity is ILocalizedEntity)
                    {
                        var localeKeyGroup = entity.GetType().Name;
                        List<LocalizedProperty> properties = await _bsContext.LocalizedDataProperties.Where<LocalizedProperty>(x => x.EntityCustomKey == entity.CustomKey && x.LocaleKeyGroup == localeKeyGroup).ToListAsync();
                        _context.RemoveRange(properties);
                    }
                    _context.Remove<TEntity>(entity);
                    await _context.SaveChangesAsync();
                }
            }
            else
            {
                // The hard-delete path is taken only when no item in the list implements
                // ISoftDeletedEntity or IStatusControlEntity; an empty list takes this path and
                // saves nothing.
                if (!(from entry in entities.OfType<ISoftDeletedEntity>()
                      select entry).Any<ISoftDeletedEntity>()
                    && !(from entry in entities.OfType<IStatusControlEntity>()
                         select entry).Any<IStatusControlEntity>())
                {

                    foreach (TEntity entity in entities)
                    {

                        if (entity is ILocalizedEntity)
                        {
                            var localeKeyGroup = entity.GetType().Name;
                            List<LocalizedProperty> properties = await _bsContext.LocalizedDataProperties.Where<LocalizedProperty>(x => x.EntityCustomKey == entity.CustomKey && x.LocaleKeyGroup == localeKeyGroup).ToListAsync();
                            _context.RemoveRange(properties);
                        }
                        _context.Remove<TEntity>(entity);
                        await _context.SaveChangesAsync();
                    }
                }
                else
                {
                    foreach (TEntity entity in entities)
                    {

                        // Same precedence as the single-entity overload: Deleted is set before
                        // Status is considered, and every flagged item is saved on its own.
                        if (entity is ISoftDeletedEntity en)
                        {
                            en.Deleted = true;
                            if (entity is IUpdateTrackingEntity e0)
                            {
                                e0.UpdateTimeUtc = new DateTime?(DateTime.UtcNow);
                                e0.UpdateMan = (await GetUpdateMan());
                                e0.UpdateZone = entity.GetType().Name + ": Delete";
                            }
                            _context.Update<TEntity>(entity);
                            await _context.SaveChangesAsync();

                        }
                        else if (entity is IStatusControlEntity e1)
                        {
                            e1.Status = -1;
                            if (entity is IUpdateTrackingEntity e0)
                            {
                                e0.UpdateTimeUtc = new DateTime?(DateTime.UtcNow);
                                e0.UpdateMan = (await GetUpdateMan());
                                e0.UpdateZone = entity.GetType().Name + ": Delete";
                            }
                            _context.Update<TEntity>(entity);
                            await _context.SaveChangesAsync();

                        }

                    }
                }
            }

        }

        /// <summary>
        /// Loads matches from the tracked, unfiltered Table, so soft-deleted and inactive rows are
        /// removed too. No localized cleanup or audit stamping happens here. The return value is
        /// SaveChangesAsync's count, e.g. 3 when three rows match and nothing else is pending on
        /// the context.
        /// </summary>
        public virtual async Task<int> DeleteAsync(Expression<Func<TEntity, bool>> predicate)
        {
            if (predicate is null)
            {
                throw new ArgumentNullException(nameof(predicate));
            }
            var entities = await Table.Where(predicate).ToListAsync();
            _context.RemoveRange(entities);
            int num = await _context.SaveChangesAsync();
            return num;
        }

        /// <summary>
        /// 功能说明：还原被删除的行，仅针对 ISoftDeletedEntity和IStatusControlEntity两类。
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="publishEvent"></param>
        /// <returns></returns>
        public virtual async Task UnDeleteAsync(TEntity entity, bool publishEvent = true)
        {

            if (entity is null)
            {
                throw new ArgumentNullException(nameof(entity));

            }
            // Deleted is checked first, as in DeleteAsync; a type with neither interface is left
            // unchanged and nothing is saved.
            if (entity is ISoftDeletedEntity en)
            {
                en.Deleted = false;
                if (entity is IUpdateTrackingEntity e0)
                {
                    e0.UpdateTimeUtc = new DateTime?(DateTime.UtcNow);
                    e0.UpdateMan = (await GetUpdateMan());
                    e0.UpdateZone = entity.GetType().Name + ": Undelete";
                }
                _context.Update<TEntity>(entity);
                await _context.SaveChangesAsync();

            }
            else if (entity is IStatusControlEntity e1)
            {
                // Status is set to 1 rather than to its value before deletion, so an entity that
                // was inactive (0) before it was deleted comes back active.
                e1.Status = 1;
                if (entity is IUpdateTrackingEntity e0)
                {
                    e0.UpdateTimeUtc = new DateTime?(DateTime.UtcNow);
                    e0.UpdateMan = (await GetUpdateMan());
                    e0.UpdateZone = entity.GetType().Name + ": Undelete";
                }
                _context.Update<TEntity>(entity);
                await _context.SaveChangesAsync();

            }


        }

        /// <summary>
        /// 置Active为激活中，设SetActive=true；反之，设SetActive=false：仅针对IActiveFilterEntity 和 IStatusControlEntity类型实体
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="publishEvent"></param>
        /// <returns></returns>
        public virtual async Task SetActiveAsync(TEntity entity, bool SetActive, bool publishEvent = true)
        {

            if (entity is null)
            {
                throw new ArgumentNullException(nameof(entity));
            }
            // IActiveFilterEntity takes precedence over IStatusControlEntity; a type with neither
            // is left unchanged and nothing is saved.
            if (entity is IActiveFilterEntity item)
            {
                item.Active = SetActive;
                if (entity is IUpdateTrackingEntity e0)
                {
                    e0.UpdateTimeUtc = new DateTime?(DateTime.UtcNow);
                    e0.UpdateMan = (await GetUpdateMan());
                    if (SetActive == true)
                    {
                        e0.UpdateZone = entity.GetType().Name + ": Set Active";
                    }
                    else
                    {
                        e0.UpdateZone = entity.GetType().Name + ": Set InActive";
                    }
                }
                _context.Update<TEntity>(entity);
                await _context.SaveChangesAsync();

            }
            else if (entity is IStatusControlEntity en)
            {
                // true writes 1 and false writes 0, and both pass the >= 0 live filter. Calling
                // this on a row with Status -1 overwrites the deleted marker, so the row becomes
                // live again.
                if (SetActive == true)
                {
                    en.Status = 1;
                }
                else
                {
                    en.Status = 0;
                }

                if (entity is IUpdateTrackingEntity e0)
                {
                    e0.UpdateTimeUtc = new DateTime?(DateTime.UtcNow);
                    e0.UpdateMan = (await GetUpdateMan());
                    if (SetActive == true)
                    {
                        e0.UpdateZone = entity.GetType().Name + ": Set Active";
                    }
                    else
                    {
                        e0.UpdateZone = entity.GetType().Name + ": Set InActive";
                    }
                }
                _context.Update<TEntity>(entity);
                await _context.SaveChangesAsync();

            }
        }

        /// <summary>
        /// Bypasses AddDeletedFilter and AsNoTracking, so deleted or inactive rows are returned
        /// unless the SQL excludes them.
        /// </summary>
        public virtual async Task<IList<TEntity>> EntityFromSqlAsync(string sql, params DataParameter[] parameters)
        {


            // The parameters go to FromSqlRaw as the provider's own parameters. The SQL must return
            // columns that map onto TEntity, and the result is tracked by the context.
            return await this._context.Set<TEntity>().FromSqlRaw(sql, this._context.Database.ToDbParameters(parameters)).ToListAsync<TEntity>();

        }

        /// <summary>
        /// Defaults differ from the Get methods: includeDeleted=false and activeOnly=true, so by
        /// default only live rows count, and only active ones where TEntity implements
        /// IActiveFilterEntity.
        /// </summary>
        public virtual async Task<bool> AnyAsync(Expression<Func<TEntity, bool>> predicate, bool includeDeleted = false, bool activeOnly = true, bool deletedOnly = false)
        {
            if (predicate is null)
            {
                throw new ArgumentNullException(nameof(predicate));
            }
            IQueryable<TEntity> tEntities = AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly);

            bool fg = await tEntities.AsNoTracking().AnyAsync(predicate);
            return fg;
        }

        /// <summary>
        /// Same defaults as AnyAsync. SingleOrDefaultAsync throws when more than one row survives
        /// the filters and the predicate, and returns null when none does.
        /// </summary>
        public virtual async Task<TEntity> SingleOrDefaultAsync(Expression<Func<TEntity, bool>> predicate, bool includeDeleted = false, bool activeOnly = true, bool deletedOnly = false)
        {
            if (predicate is null)
            {
                throw new ArgumentNullException(nameof(predicate));
            }
            IQueryable<TEntity> tEntities = AddDeletedFilter(Table, includeDeleted, activeOnly, deletedOnly);
            TEntity entity = await tEntities.AsNoTracking().SingleOrDefaultAsync(predicate);
            return entity;
        }

        public virtual async Task BeginTransactionAsync()
        {
            // The transaction is stored in a field of this instance, and later SaveChangesAsync
            // calls on _context run inside it until it is committed or rolled back; a second call
            // replaces the stored one.
            transaction = await _context.Database.BeginTransactionAsync();
        }

        /// <summary>
        /// Commit the transaction that was started via BeginTransaction.
        /// </summary>
        public virtual async Task CommitTransactionAsync()
        {
            // Needs BeginTransactionAsync first; before that the field is null and this call
            // throws.
            await transaction.CommitAsync();
        }

        /// <summary>
        /// Roll back the transaction that was started via BeginTransaction.
        /// </summary>
        public virtual async Task RollbackTransactionAsync()
        {
            // Needs BeginTransactionAsync first; writes saved since then are undone.
            await transaction.RollbackAsync();
        }

        /// <summary>
        /// Detach an entity from the context
        /// </summary>
        /// <param name="entity">Entity</param>
        public virtual void Detach(TEntity entity)
        {
            if (entity is null)
                throw new ArgumentNullException(nameof(entity));

            // Setting Detached stops tracking, so a later Update or Attach of another instance
            // with the same key does not clash with this one.
            var entityEntry = _context.Entry(entity);
            if (entityEntry != null)
                entityEntry.State = EntityState.Detached;
        }

        /// <summary>
        /// Detach entity list from the context
        /// </summary>
        /// <param name="entities">Entities</param>
        public virtual void Detach(IList<TEntity> entities)
        {
            if (entities is null)
                throw new ArgumentNullException(nameof(entities));

            // Each item is detached in turn.
            foreach (var entity in entities)
                _context.Entry(entity).State = EntityState.Detached;
        }


        #region Fields

        /// <summary>
        /// Backs Table, every save and the transaction.
        /// </summary>
        private readonly ApiDataContext _context;
        /// <summary>
        /// Read only for LocalizedDataProperties during hard deletes.
        /// </summary>
        private readonly DataContext _bsContext;
        /// <summary>
        /// Source of the current user for the audit fields, through GetUpdateMan.
        /// </summary>
        private readonly IWorkContext _workContext;


        /// <summary>
        /// Null until BeginTransactionAsync sets it; shared by every call on this repository
        /// instance.
        /// </summary>
        private IDbContextTransaction transaction;
        #endregion Fields

    }
}
