/*
 * Declares the data-access contract for entities derived from BaseEntity and keyed by int, with
 * the same members and flag defaults as IGuidRepository. Callers filter through the three flags,
 * an optional function that reshapes the query, or an expression predicate. Changes go through
 * insert, update, delete, undelete and SetActiveAsync, each with a publishEvent flag defaulting to
 * true.
 */
using System.Linq.Expressions;
using BlueSky.Core;
using LinqToDB.Data;

namespace SecuritySystem.Api.DataProviders;

public interface IRepository<TEntity> where TEntity : BaseEntity
{
    IQueryable<TEntity> Table { get; }

    /// <summary>
    /// The id is a nullable int, unlike GetByIdsAsync, which takes a list of non-nullable ints.
    /// </summary>
    Task<TEntity> GetByIdAsync(int? id, bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false);

    Task<IList<TEntity>> GetByIdsAsync(IList<int> ids, bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false);

    IList<TEntity> GetAll(Func<IQueryable<TEntity>, IQueryable<TEntity>> func = null,
                          bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false);

    Task<IList<TEntity>> GetAllAsync(Func<IQueryable<TEntity>, IQueryable<TEntity>> func = null,
                                     bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false);

    Task<IPagedList<TEntity>> GetAllPagedAsync(Func<IQueryable<TEntity>, IQueryable<TEntity>> func = null,
                                               int pageIndex = 0,
                                               int pageSize = int.MaxValue,
                                               bool getOnlyTotalCount = false, bool includeDeleted = true,
                                               bool activeOnly = false, bool deletedOnly = false);

    Task InsertAsync(TEntity entity, bool publishEvent = true);

    Task InsertAsync(IList<TEntity> entities, bool publishEvent = true);

    Task<TEntity> LoadOriginalCopyAsync(TEntity entity);

    Task UpdateAsync(TEntity entity, bool publishEvent = true);

    Task UpdateAsync(IList<TEntity> entities, bool publishEvent = true);

    Task DeleteAsync(TEntity entity, bool publishEvent = true, bool DeletePermanently = false);

    Task DeleteAsync(IList<TEntity> entities, bool publishEvent = true, bool DeletePermanently = false);

    /// <summary>
    /// This overload takes a predicate, returns an int, and has neither publishEvent nor
    /// DeletePermanently, unlike the entity overloads above it.
    /// </summary>
    Task<int> DeleteAsync(Expression<Func<TEntity, bool>> predicate);

    Task UnDeleteAsync(TEntity entity, bool publishEvent = true);

    Task SetActiveAsync(TEntity entity, bool SetActive, bool publishEvent = true);

    Task<IList<TEntity>> EntityFromSqlAsync(string sql, params DataParameter[] parameters);

    /// <summary>
    /// includeDeleted false and activeOnly true are the defaults here and in SingleOrDefaultAsync,
    /// the reverse of the Get methods' defaults.
    /// </summary>
    Task<bool> AnyAsync(Expression<Func<TEntity, bool>> predicate, bool includeDeleted = false, bool activeOnly = true, bool deletedOnly = false);

    Task<TEntity?> SingleOrDefaultAsync(Expression<Func<TEntity, bool>> predicate, bool includeDeleted = false, bool activeOnly = true, bool deletedOnly = false);

    Task BeginTransactionAsync();

    Task CommitTransactionAsync();

    Task RollbackTransactionAsync();

    void Detach(TEntity entity);

    void Detach(IList<TEntity> entities);
}
