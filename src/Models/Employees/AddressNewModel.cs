/*
 * Carries one address record as a plain data object: contact and location fields, billing and
 * format settings, approval flags, and a nested CountryStateCountyModel for country, state and
 * county details.
 */
using BlueSky.Service.Models.CommonData;

namespace SecuritySystem.Api.Models.Employees
{
    public class AddressNewModel
    {
        public int AddressId { get; set; }
        public string CRecCode { get; set; }
        public string CRecType { get; set; }
        public Guid? CRecGuid { get; set; }
        public string? CompanyName { get; set; }
        public string? FullName { get; set; }
        public string? Email { get; set; }
        public string? CountryCode { get; set; }
        public string? CountryName { get; set; }
        public string? StateProvinceCode { get; set; }
        public string? StateProvinceName { get; set; }
        public string? CountyCode { get; set; }
        public string? CountyName { get; set; }
        public string? City { get; set; }
        public string? Add1 { get; set; }
        public string? Add2 { get; set; }
        public string? ZipCode { get; set; }
        public string? Tel { get; set; }
        public string? Fax { get; set; }
        public string? IDCardNo { get; set; }
        public string? CustomAttributes { get; set; }
        public bool IsBilling { get; set; }
        public short? BillFormatId { get; set; }
        public short? DNFormatId { get; set; }
        public int? IDCardPicture1 { get; set; }
        public int? IDCardPicture2 { get; set; }
        public double? ExtraDeliveryFee { get; set; }
        public bool? IsApproved { get; set; }
        public bool? IsRejected { get; set; }
        public DateTime? ApproveDateUtc { get; set; }

        public bool? Active { get; set; }
        public bool? IsDefault { get; set; }

        /// <summary>
        /// The country, state and county codes and names above are separate properties from this
        /// nested model, and nothing in this class keeps the two in step.
        /// </summary>
        public CountryStateCountyModel countryDetail { get; set; }

        /// <summary>
        /// The constructor sets nothing, so countryDetail and the non-nullable CRecCode and
        /// CRecType start as null, AddressId as 0 and IsBilling as false until a caller fills them.
        /// </summary>
        public AddressNewModel()
        {

        }
    }
}
