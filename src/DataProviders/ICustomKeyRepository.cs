using BlueSky.Core;
using LinqToDB.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace SecuritySystem.Api.DataProviders
{
    /// <summary>
    /// Represents a repository
    /// </summary>
    public interface ICustomKeyRepository<TEntity> where TEntity : BaseCustomKeyEntity
    {
        /// <summary>
        /// Gets a table
        /// </summary>
        IQueryable<TEntity> Table { get; }

        /// <summary>
        /// Get the list of record property name.
        /// </summary>
        /// <typeparam name="T">Entity Type</typeparam>
        /// <param name="entity">Entity instance</param>
        /// <returns>List<string> of Property names</returns>
        IList<string> GetPrimaryKeyName<T>(T entity);

        /// <summary>
        /// Returns the first row matching predicate, or the default when none matches. With the
        /// default flags it also searches soft-deleted and inactive rows, the same as
        /// GetByExpressionAsync and GetAllAsync. AnyAsync and SingleOrDefaultAsync default the
        /// other way. A caller who leaves every flag alone can therefore get different rows here
        /// than from those two.
        /// </summary>
        Task<TEntity> GetByExpressionFirstOrDefaultAsync(Expression<Func<TEntity, bool>> predicate,  
                                                            bool includeDeleted = true,
                                                            bool activeOnly = false,
                                                            bool deletedOnly = false);
        /// <summary>
        /// Get all By Expression entity
        /// </summary>
        /// <param name="predicate">where clause using by delegate</param>
        /// <param name="includeDeleted">Is include deleted.default is true</param>
        /// <param name="activeOnly">Is Active Only. default is false</param>
        /// <param name="deletedOnly">Is Deleted Only. default is false</param>
        /// <returns>List<Entity></returns>
        Task<IList<TEntity>> GetByExpressionAsync(Expression<Func<TEntity, bool>> predicate,
                                                    bool includeDeleted = true,
                                                    bool activeOnly = false,
                                                    bool deletedOnly = false);

        /// <summary>
        /// Get all entity entries
        /// </summary>
        /// <param name="func">Function to select entries</param>
        /// <param name="includeDeleted">Is Include Deleted. default is true</param>
        /// <param name="activeOnly">Is Active Only. default is false</param>
        /// <param name="deletedOnly">Is Deleted Only. default is false</param>
        /// <returns>List<of Table entity></returns>
        Task<IList<TEntity>> GetAllAsync(Func<IQueryable<TEntity>, IQueryable<TEntity>> func = null,
                                            bool includeDeleted = true,
                                            bool activeOnly = false,
                                            bool deletedOnly = false);

        /// <summary>
        /// Get all entity entries
        /// </summary>
        /// <param name="func">Function to select entries</param>
        /// <param name="includeDeleted">Is Include Deleted. default is true</param>
        /// <param name="activeOnly">Is Active Only. default is false</param>
        /// <param name="deletedOnly">Is Deleted Only. default is false</param>
        /// <returns>List<of Table entity></returns>
        IList<TEntity> GetAll(Func<IQueryable<TEntity>, IQueryable<TEntity>> func = null,
                                            bool includeDeleted = true,
                                            bool activeOnly = false,
                                            bool deletedOnly = false);

        /// <summary>
        /// Get all entity entries base on paging and all other parameters
        /// </summary>
        /// <param name="func">Function to select entries</param>
        /// <param name="pageIndex">Page index</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="getOnlyTotalCount">Is only get 1 record and TotalCount or all entity data</param>
        /// <param name="includeDeleted">Is Include Deleted. default is true</param>
        /// <param name="activeOnly">Is Active Only. default is false</param>
        /// <param name="deletedOnly">Is Deleted Only. default is false</param>
        /// <returns>List<of Table entity></returns>
        Task<IPagedList<TEntity>> GetAllPagedAsync(Func<IQueryable<TEntity>, IQueryable<TEntity>> func = null,
            int pageIndex = 0, int pageSize = int.MaxValue, bool getOnlyTotalCount = false,
             bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false);

        /// <summary>
        /// Insert entity
        /// </summary>
        /// <param name="entity">entity</param>
        /// <param name="publishEvent">Publishes an event that signifies that insert is completed</param>
        Task InsertAsync(TEntity entity, bool publishEvent = true);

        /// <summary>
        /// Insert entities
        /// </summary>
        /// <param name="entities">entities</param>
        /// <param name="publishEvent">Publishes an event that signifies that insert is completed</param>
        Task InsertAsync(IList<TEntity> entities, bool publishEvent = true);

        /// <summary>
        /// Update entity
        /// </summary>
        /// <param name="entity">entity</param>
        /// <param name="publishEvent">Publishes an event that signifies that update is completed</param>
        Task UpdateAsync(TEntity entity, bool publishEvent = true);

        /// <summary>
        /// Update entities
        /// </summary>
        /// <param name="entities">entities</param>
        /// <param name="publishEvent">Publishes an event that signifies that update is completed</param>
        Task UpdateAsync(IList<TEntity> entities, bool publishEvent = true);

        /// <summary>
        /// Delete entity
        /// </summary>
        /// <param name="entity">entity</param>
        /// <param name="publishEvent">Publishes an event that signifies that delete is completed</param>
        Task DeleteAsync(TEntity entity, bool publishEvent = true, bool DeletePermanently = false);

        /// <summary>
        /// Delete entities
        /// </summary>
        /// <param name="entities">entities</param>
        /// <param name="publishEvent">Publishes an event that signifies that delete is completed</param>
        Task DeleteAsync(IList<TEntity> entities, bool publishEvent = true, bool DeletePermanently = false);

        /// <summary>
        /// Delete entities range
        /// </summary>
        /// <param name="predicate">entities range</param>
        /// <returns>number of records deleted</returns>
        Task<int> DeleteAsync(Expression<Func<TEntity, bool>> predicate);

        /// <summary>
        /// Un-Delete entity
        /// </summary>
        /// <param name="entity">entity</param>
        /// <param name="publishEvent">Publishes an event that signifies that un-delete is completed</param>
        Task UnDeleteAsync(TEntity entity, bool publishEvent = true);

        /// <summary>
        /// Set IsActive
        /// </summary>
        /// <param name="entity">entity</param>
        /// <param name="SetActive">IsActive</param>
        /// <param name="publishEvent">Publishes an event that signifies that update is completed</param>
        Task SetActiveAsync(TEntity entity, bool SetActive, bool publishEvent = true);

        /// <summary>
        /// Runs sql as written and maps the rows to TEntity. Values belong in parameters as
        /// LinqToDB DataParameter entries rather than being pasted into the sql text. The signature
        /// has no includeDeleted, activeOnly or deletedOnly flags, so any soft-delete or active
        /// condition has to be written into the query. Because parameters is a params array, the
        /// call may pass none.
        /// </summary>
        Task<IList<TEntity>> EntityFromSqlAsync(string sql, params DataParameter[] parameters);
        /// <summary>
        /// The defaults here are includeDeleted false and activeOnly true, the reverse of the Get
        /// methods above. Take a row that is soft-deleted or inactive: AnyAsync(p) with defaults
        /// can report false, while GetByExpressionFirstOrDefaultAsync(p) with defaults still
        /// returns that row. Pass the flags explicitly when the two must agree.
        /// </summary>
        Task<bool> AnyAsync(Expression<Func<TEntity, bool>> predicate, bool includeDeleted = false,
                                                            bool activeOnly = true,
                                                            bool deletedOnly = false);

        /// <summary>
        /// Shares the AnyAsync defaults (no deleted rows, active rows only). An AnyAsync check
        /// followed by this call with the same predicate and flags therefore looks at the same set
        /// of rows. A deleted or inactive row is only reachable here when the flags are set
        /// explicitly.
        /// </summary>
        Task<TEntity> SingleOrDefaultAsync(Expression<Func<TEntity, bool>> predicate, bool includeDeleted = false,
                                                                        bool activeOnly = true,
                                                                        bool deletedOnly = false);

        /// <summary>
        /// Begin a transaction
        /// </summary>
        Task BeginTransactionAsync();
        /// <summary>
        /// Commit a transaction
        /// </summary>
        Task CommitTransactionAsync();

        /// <summary>
        /// Rollback a transaction
        /// </summary>
        Task RollbackTransactionAsync();

        /// <summary>
        /// Detach entity
        /// </summary>
        /// <param name="entity">entity</param>
        void Detach(TEntity entity);

        /// <summary>
        /// Detach entities
        /// </summary>
        /// <param name="entities">entities</param>
        void Detach(IList<TEntity> entities);
    }
}
