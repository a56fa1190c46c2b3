/*
 * Application services over DataContext. PictureService saves a picture row, then writes its bytes
 * under the content root's images folder with a name built from that row. PictoryFactory builds
 * the matching /images URL from the same name, so both rely on GetFileName. AddressService copies
 * request fields onto Address rows, and CommonDataService turns an address's codes into names from
 * the country, state and county tables. The remaining factories and services are empty types
 * registered with the container.
 */
using BlueSky.Core.Domain.Common;
using BlueSky.Core.Domain.Media;
using BlueSky.Data;
using BlueSky.Service.Models.Addresses;
using BlueSky.Service.Models.CommonData;
using BlueSky.Service.Models.Media;
using Microsoft.AspNetCore.Hosting;
using Microsoft.EntityFrameworkCore;

namespace BlueSky.Service.Media
{
    public interface IPictureService
    {
        Task<Picture> InsertPictureAsync(byte[] pictureBinary, string mimeType, string seoFilename, string altAttribute = null, string titleAttribute = null, bool isNew = true, bool validateBinary = true);
        Task UpdatePictureAsync(Picture picture);
    }

    /// <summary>
    /// Keeps a picture's row in DataContext and its bytes under the images/ folder that Startup serves at /images.
    /// Images and PDFs alike are stored as sent.
    /// </summary>
    public class PictureService : IPictureService
    {
        public const string ImagesFolder = "images";

        private readonly DataContext _context;
        private readonly IWebHostEnvironment _environment;

        public PictureService(DataContext context, IWebHostEnvironment environment)
        {
            _context = context;
            _environment = environment;
        }

        public async Task<Picture> InsertPictureAsync(byte[] pictureBinary, string mimeType, string seoFilename, string altAttribute = null, string titleAttribute = null, bool isNew = true, bool validateBinary = true)
        {
            var picture = new Picture
            {
                MimeType = mimeType,
                SeoFilename = seoFilename,
                AltAttribute = altAttribute,
                TitleAttribute = titleAttribute,
                IsNew = isNew
            };
            _context.Pictures.Add(picture);
            // Saving first gives the row its database Id, which GetFileName puts into the file
            // name; before the save the Id is 0.
            await _context.SaveChangesAsync();

            var folder = Path.Combine(_environment.ContentRootPath, ImagesFolder);
            // Creates the folder on first use and leaves an existing folder as it is.
            Directory.CreateDirectory(folder);
            // The bytes are written unchanged under the name GetFileName gives, replacing any file
            // already there.
            await File.WriteAllBytesAsync(Path.Combine(folder, GetFileName(picture)), pictureBinary);
            return picture;
        }

        public async Task UpdatePictureAsync(Picture picture)
        {
            // Update marks every column as modified, so all of the picture's fields are written.
            // Only the row changes; the file on disk keeps the name it got at insert.
            _context.Pictures.Update(picture);
            await _context.SaveChangesAsync();
        }

        /// <summary>The stored file's name: the id, the SEO name and the extension its MIME type names.</summary>
        public static string GetFileName(Picture picture)
        {
            // The extension is the MIME subtype cut at '+' or ';'. For example, image/svg+xml
            // gives svg, application/pdf gives pdf, and a null or empty type gives bin.
            var extension = picture.MimeType?.Split('/').Last().Split('+', ';').First();
            // The Id is zero-padded to seven digits: Id 42 with SeoFilename photo and type
            // image/png gives 0000042_photo.png.
            return $"{picture.Id:0000000}_{picture.SeoFilename}.{(string.IsNullOrEmpty(extension) ? "bin" : extension)}";
        }
    }
}

namespace BlueSky.Service.Factories
{
    public interface IPictoryFactory
    {
        Task<PictureModel> PreparePictureModelAsync(PictureModel model, int picturedId);
    }

    public class PictoryFactory : IPictoryFactory
    {
        private readonly DataContext _context;

        public PictoryFactory(DataContext context)
        {
            _context = context;
        }

        /// <summary>Fills the model (a new one when none is given) from the stored picture; an unknown id leaves it as it is.</summary>
        public async Task<PictureModel> PreparePictureModelAsync(PictureModel model, int picturedId)
        {
            // A null model is replaced, so the caller always gets a non-null result.
            model ??= new PictureModel();
            // FindAsync looks the picture up by primary key and can answer from entities this
            // context already tracks.
            var picture = await _context.Pictures.FindAsync(picturedId);
            if (picture == null)
                return model;
            model.Id = picture.Id;
            // The folder name and GetFileName are the same ones PictureService wrote with, for
            // example /images/0000042_photo.png.
            model.ImageUrl = $"/{Media.PictureService.ImagesFolder}/{Media.PictureService.GetFileName(picture)}";
            model.AltAttribute = picture.AltAttribute;
            model.TitleAttribute = picture.TitleAttribute;
            return model;
        }
    }

    public interface IAddressFactory
    {
    }

    public class AddressFactory : IAddressFactory
    {
    }

    public interface ISiteFactory
    {
    }

    public class SiteFactory : ISiteFactory
    {
    }

    public interface ICommonDataFactory
    {
    }

    public class CommonDataFactory : ICommonDataFactory
    {
    }
}

namespace BlueSky.Service.Localization
{
    public interface ILanguageService
    {
    }

    public class LanguageService : ILanguageService
    {
    }

    public interface ILocalizationService
    {
    }

    public class LocalizationService : ILocalizationService
    {
    }

    public interface ILocalizedEntityService
    {
    }

    public class LocalizedEntityService : ILocalizedEntityService
    {
    }
}

namespace BlueSky.Service.Sites
{
    public interface ISiteService
    {
    }

    public class SiteService : ISiteService
    {
    }
}

namespace BlueSky.Service.Addresses
{
    public interface IAddressService
    {
        Task<Address> CreateAddressByModelAsync(AddressUpdateRequest model);
        Task UpdateAddressByModelAsync(AddressUpdateRequest model, int addressId);
        Task<Address> GetAddressByIdAsync(int addressId);
    }

    /// <summary>Addresses kept in DataContext.</summary>
    public class AddressService : IAddressService
    {
        private readonly DataContext _context;

        public AddressService(DataContext context)
        {
            _context = context;
        }

        public async Task<Address> CreateAddressByModelAsync(AddressUpdateRequest model)
        {
            // A null model gives an Address with every field unset, and that Address is still
            // inserted.
            var address = Fill(new Address(), model);
            _context.Addresses.Add(address);
            // After saving, the returned address carries its database Id.
            await _context.SaveChangesAsync();
            return address;
        }

        public async Task UpdateAddressByModelAsync(AddressUpdateRequest model, int addressId)
        {
            // FindAsync returns a tracked entity, so the changes Fill makes are what
            // SaveChangesAsync writes.
            var address = await _context.Addresses.FindAsync(addressId);
            // An unknown id is ignored: nothing is saved and the caller is not told.
            if (address == null)
                return;
            Fill(address, model);
            await _context.SaveChangesAsync();
        }

        /// <summary>Null for an unknown id.</summary>
        public async Task<Address> GetAddressByIdAsync(int addressId)
            => await _context.Addresses.FindAsync(addressId);

        private static Address Fill(Address address, AddressUpdateRequest model)
        {
            if (model == null)
                return address;
            // Every field is copied, nulls included, so a request that leaves a field unset clears
            // it on update.
            address.CRecCode = model.CRecCode;
            address.CRecType = model.CRecType;
            address.Add1 = model.Add1;
            address.Add2 = model.Add2;
            address.CountryCode = model.CountryCode;
            address.StateProvinceCode = model.StateProvinceCode;
            address.CountyCode = model.CountyCode;
            address.ZipCode = model.ZipCode;
            return address;
        }
    }
}

namespace BlueSky.Service.CommonData
{
    public interface ICommonDataService
    {
        Task<CountryStateCountyModel> GetCountryStateCountyModelAsync(string countryCode, string stateProvinceCode, string countyCode);
    }

    /// <summary>Names for country, state and county codes, from DataContext.</summary>
    public class CommonDataService : ICommonDataService
    {
        private readonly DataContext _context;

        public CommonDataService(DataContext context)
        {
            _context = context;
        }

        /// <summary>Null when none of the codes is known.</summary>
        public async Task<CountryStateCountyModel> GetCountryStateCountyModelAsync(string countryCode, string stateProvinceCode, string countyCode)
        {
            // These are three separate queries, each narrower than the last: the state must also
            // match the country code, and the county must match both the country and state codes.
            var country = await _context.Countries.FirstOrDefaultAsync(c => c.Code == countryCode);
            var state = await _context.StateProvinces.FirstOrDefaultAsync(s => s.CountryCode == countryCode && s.Code == stateProvinceCode);
            var county = await _context.Counties.FirstOrDefaultAsync(c => c.CountryCode == countryCode && c.StateProvinceCode == stateProvinceCode && c.Code == countyCode);
            // One match is enough to build a model; codes that were not found keep their code with
            // a null name. Example: a known country with an unknown county gives CountryName set
            // and CountyName null.
            if (country == null && state == null && county == null)
                return null;
            return new CountryStateCountyModel
            {
                CountryCode = countryCode,
                CountryName = country?.Name,
                StateProvinceCode = stateProvinceCode,
                StateProvinceName = state?.Name,
                CountyCode = countyCode,
                CountyName = county?.Name
            };
        }
    }
}

namespace BlueSky.Service.Models.Media
{
    public class PictureModel
    {
        public int Id { get; set; }
        public string ImageUrl { get; set; }
        public string AltAttribute { get; set; }
        public string TitleAttribute { get; set; }
    }

    public class PictureUpdateRequest
    {
        public string SeoFilename { get; set; }
        public string AltAttribute { get; set; }
        public string TitleAttribute { get; set; }
        public string VirtualPath { get; set; }
    }

    public class PictureListModel
    {
        /// <summary>
        /// Starts as an empty list, so a new model never holds a null list.
        /// </summary>
        public IList<PictureModel> Pictures { get; set; } = new List<PictureModel>();
    }
}

namespace BlueSky.Service.Models.CommonData
{
    public class CountryStateCountyModel
    {
        public string CountryCode { get; set; }
        public string CountryName { get; set; }
        public string StateProvinceCode { get; set; }
        public string StateProvinceName { get; set; }
        public string CountyCode { get; set; }
        public string CountyName { get; set; }
    }
}

namespace BlueSky.Service.Models.Addresses
{
    public class AddressUpdateRequest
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
}
