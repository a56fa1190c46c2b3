/*
 * Declares the data-access contract for entities derived from BaseGuidEntity and keyed by Guid:
 * queries, paged listing, insert, update, delete and undelete, raw SQL, transaction control and
 * detaching. Read methods share three flags, includeDeleted, activeOnly and deletedOnly, which go
 * along with any caller-supplied query function. The member list mirrors IRepository except that
 * identifiers are Guid.
 */
using System.Linq.Expressions;
using BlueSky.Core;
using LinqToDB.Data;

namespace SecuritySystem.Api.DataProviders;

public interface IGuidRepository<TEntity> where TEntity : BaseGuidEntity
{
    IQueryable<TEntity> Table { get; }

    /// <summary>
    /// With no flags given, the Get methods pass includeDeleted true and activeOnly false, the
    /// widest defaults in this interface.
    /// </summary>
    Task<TEntity> GetByIdAsync(Guid guid, bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false);

    Task<IList<TEntity>> GetByIdsAsync(IList<Guid> guids, bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false);

    Task<IList<TEntity>> GetAllAsync(Func<IQueryable<TEntity>, IQueryable<TEntity>> func = null,
                                     bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false);
    IList<TEntity> GetAll(Func<IQueryable<TEntity>, IQueryable<TEntity>> func = null,
                          bool includeDeleted = true, bool activeOnly = false, bool deletedOnly = false);

    /// <summary>
    /// pageIndex defaults to 0 and pageSize to int.MaxValue, so a call with no paging arguments
    /// asks for the first page sized to hold every row.
    /// </summary>
    Task<IPagedList<TEntity>> GetAllPagedAsync(Func<IQueryable<TEntity>, IQueryable<TEntity>> func = null,
                                               int pageIndex = 0,
                                               int pageSize = int.MaxValue,
                                               bool getOnlyTotalCount = false,
                                               bool includeDeleted = true, bool activeOnly = false,
                                               bool deletedOnly = false);

    Task InsertAsync(TEntity entity, bool publishEvent = true);

    Task InsertAsync(IList<TEntity> entities, bool publishEvent = true);

    Task<TEntity> LoadOriginalCopyAsync(TEntity entity);

    Task UpdateAsync(TEntity entity, bool publishEvent = true);

    Task UpdateAsync(IList<TEntity> entities, bool publishEvent = true);

    Task DeleteAsync(TEntity entity, bool publishEvent = true, bool DeletePermanently = false);

    Task DeleteAsync(IList<TEntity> entities, bool publishEvent = true, bool DeletePermanently = false);

    Task<int> DeleteAsync(Expression<Func<TEntity, bool>> predicate);

    Task UnDeleteAsync(TEntity entity, bool publishEvent = true);

    Task SetActiveAsync(TEntity entity, bool SetActive, bool publishEvent = true);

    Task<IList<TEntity>> EntityFromSqlAsync(string sql, params DataParameter[] parameters);

    /// <summary>
    /// Defaults differ from the Get methods: includeDeleted is false and activeOnly true, so
    /// AnyAsync(p) with no flags is narrower than GetAllAsync with none.
    /// </summary>
    Task<bool> AnyAsync(Expression<Func<TEntity, bool>> predicate, bool includeDeleted = false, bool activeOnly = true, bool deletedOnly = false);

    Task<TEntity?> SingleOrDefaultAsync(Expression<Func<TEntity, bool>> predicate, bool includeDeleted = false, bool activeOnly = true, bool deletedOnly = false);

    /// <summary>
    /// Transactions are three separate calls with no scope object, so pairing BeginTransactionAsync
    /// with a commit or rollback is left to the caller.
    /// </summary>
    Task BeginTransactionAsync();

    Task CommitTransactionAsync();

    Task RollbackTransactionAsync();

    void Detach(TEntity entity);

    void Detach(IList<TEntity> entities);
}
