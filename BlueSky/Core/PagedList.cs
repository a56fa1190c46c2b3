using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Query;

namespace BlueSky.Core
{
    /// <summary>
    /// One page of items (the list itself) with its paging figures; the page index starts at zero.
    /// </summary>
    public interface IPagedList<T> : IList<T>
    {
        int PageIndex { get; }
        int PageSize { get; }
        int TotalCount { get; }
        int TotalPages { get; }
        bool HasPreviousPage { get; }
        bool HasNextPage { get; }
    }

    public class PagedList<T> : List<T>, IPagedList<T>
    {
        /// <summary>
        /// With no totalCount the source is the whole result and is paged here; otherwise the source
        /// already is the page and totalCount counts the whole result.
        /// </summary>
        public PagedList(IList<T> source, int pageIndex, int pageSize, int? totalCount = null)
        {
            pageSize = Math.Max(pageSize, 1);
            PageIndex = pageIndex;
            PageSize = pageSize;
            TotalCount = totalCount ?? source.Count;
            TotalPages = (int)((TotalCount + (long)pageSize - 1) / pageSize);
            AddRange(totalCount.HasValue ? source : source.Skip(Skip(pageIndex, pageSize)).Take(pageSize));
        }

        public int PageIndex { get; }
        public int PageSize { get; }
        public int TotalCount { get; }
        public int TotalPages { get; }
        public bool HasPreviousPage => PageIndex > 0;
        public bool HasNextPage => PageIndex + 1 < TotalPages;

        internal static int Skip(int pageIndex, int pageSize) => (int)Math.Min((long)Math.Max(pageIndex, 0) * pageSize, int.MaxValue);
    }

    /// <summary>
    /// Async query helpers: EF Core queries run through EF's async operators, any other query in memory.
    /// </summary>
    public static class AsyncIQueryableExtensions
    {
        public static async Task<IPagedList<T>> ToPagedListAsync<T>(this IQueryable<T> source, int pageIndex, int pageSize, bool getOnlyTotalCount = false)
        {
            pageSize = Math.Max(pageSize, 1);
            var count = source.Provider is IAsyncQueryProvider ? await source.CountAsync() : source.Count();
            if (getOnlyTotalCount)
                return new PagedList<T>(new List<T>(), pageIndex, pageSize, count);
            var page = await source.Skip(PagedList<T>.Skip(pageIndex, pageSize)).Take(pageSize).ToListAsync();
            return new PagedList<T>(page, pageIndex, pageSize, count);
        }

        public static Task<List<T>> ToListAsync<T>(this IQueryable<T> source)
            => source.Provider is IAsyncQueryProvider
                ? EntityFrameworkQueryableExtensions.ToListAsync(source)
                : Task.FromResult(source.ToList());

        public static Task<T> FirstOrDefaultAsync<T>(this IQueryable<T> source)
            => source.Provider is IAsyncQueryProvider
                ? EntityFrameworkQueryableExtensions.FirstOrDefaultAsync(source)
                : Task.FromResult(source.FirstOrDefault());
    }
}
