/*
 * Plain data types: a settings class, the user a token names, and entity rows that derive from
 * BaseEntity and so carry an int Id. Addresses hold country, state and county codes, which
 * CommonDataService resolves against the three code tables.
 */
namespace BlueSky.Core.Configuration
{
    public class AppSettings
    {
        /// <summary>The key that signs and checks the sign-in tokens.</summary>
        public string Secret { get; set; }
    }
}

namespace BlueSky.Core.Domain.Users
{
    /// <summary>The signed-in user, as the sign-in token names it.</summary>
    public class User
    {
        /// <summary>
        /// JwtMiddleware fills this from the token's unique_name claim. It is null when that claim
        /// is absent and for the guest that WorkContext returns.
        /// </summary>
        public string LoginName { get; set; }
        public string Email { get; set; }
    }
}

namespace BlueSky.Core.Domain.Localization
{
    public interface ILocalizedEntity
    {
    }

    /// <summary>A translated property of an entity, keyed by the owner's key and its type name.</summary>
    public class LocalizedProperty : BaseEntity
    {
        public int EntityId { get; set; }
        public Guid EntityGuid { get; set; }
        public string EntityCustomKey { get; set; }
        public string LocaleKeyGroup { get; set; }
    }
}

namespace BlueSky.Core.Domain.Media
{
    public class Picture : BaseEntity
    {
        public string MimeType { get; set; }
        /// <summary>
        /// PictureService.GetFileName builds the stored file's name from Id, SeoFilename and
        /// MimeType, so these three together locate the bytes under images/.
        /// </summary>
        public string SeoFilename { get; set; }
        public string AltAttribute { get; set; }
        public string TitleAttribute { get; set; }
        public bool IsNew { get; set; }
        public string VirtualPath { get; set; }
    }
}

namespace BlueSky.Core.Domain.Common
{
    public class Address : BaseEntity
    {
        public string CRecCode { get; set; }
        public string CRecType { get; set; }
        public string Add1 { get; set; }
        public string Add2 { get; set; }
        public string CountryCode { get; set; }
        public string StateProvinceCode { get; set; }
        public string CountyCode { get; set; }
        public string ZipCode { get; set; }
    }

    public class Country : BaseEntity
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    public class StateProvince : BaseEntity
    {
        /// <summary>
        /// Lookups pair this with CountryCode, so a state is found by its country code and its own
        /// code together.
        /// </summary>
        public string CountryCode { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }

    public class County : BaseEntity
    {
        /// <summary>
        /// A county is looked up by all three codes: its country's, its state's and its own.
        /// </summary>
        public string CountryCode { get; set; }
        public string StateProvinceCode { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
