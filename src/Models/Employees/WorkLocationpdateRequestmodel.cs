/*
 * Input shape for updating a work location. It has the location model's ten fields without the
 * picture details object. LocationType and PictureId are plain ints that read 0 when omitted.
 */
namespace SecuritySystem.Api.Models.Employees
{
    using System;

    public class WorkLocationpdateRequestModel
    {
        public Guid WorkLocationGuid { get; set; }
        public string LocationName { get; set; }
        public int LocationType { get; set; }
        public string LocationId { get; set; }
        public string District { get; set; }
        public string FullAddress { get; set; }
        public string ServiceHour { get; set; }
        public string Storey { get; set; }
        public string RoomPerStorey { get; set; }
        public int PictureId { get; set; }
    }
}
