using System.ComponentModel.DataAnnotations;

namespace BlueSky.Core
{
    /// <summary>An entity keyed by an identity column Id.</summary>
    public abstract class BaseEntity
    {
        public int Id { get; set; }
    }

    /// <summary>An entity carrying a guid column: its key unless the model names another.</summary>
    public abstract class BaseGuidEntity
    {
        [Key]
        public Guid guid { get; set; }
    }

    /// <summary>An entity with a natural (possibly composite) key; CustomKey names it as one string.</summary>
    public abstract class BaseCustomKeyEntity
    {
        public virtual string CustomKey => null;
    }

    public interface IUpdateTrackingEntity
    {
        DateTime? CreateTimeUtc { get; set; }
        DateTime? UpdateTimeUtc { get; set; }
        string UpdateMan { get; set; }
        string UpdateZone { get; set; }
    }

    /// <summary>Status -1 is deleted, 0 inactive, 1 active.</summary>
    public interface IStatusControlEntity
    {
        short Status { get; set; }
    }

    public interface ISoftDeletedEntity
    {
        bool Deleted { get; set; }
    }

    public interface IActiveFilterEntity
    {
        bool? Active { get; set; }
    }

    /// <summary>Paging of a search; the page index starts at zero.</summary>
    public abstract record BasePageableModel
    {
        public int PageIndex { get; set; }
        public int PageSize { get; set; } = int.MaxValue;
    }

    public static class Enums
    {
    }

    public class CommonHelper
    {
    }
}
