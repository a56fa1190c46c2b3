/*
 * Shapes for a work location: a full model that carries a picture reference, and a lighter search
 * shape with fewer fields and a free-text status.
 */
using BlueSky.Service.Models.Media;
using System;

namespace SecuritySystem.Api.Models.Employees
{
    public class WorkLocationModel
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
        /// <summary>
        /// Picture details kept next to the integer PictureId. The annotation allows this to be
        /// null.
        /// </summary>
        public PictureModel? pictureModel { get; set; }
    }
    /// <summary>
    /// Search shape with only five location fields and a nullable Status string. It has no GUID,
    /// picture or status flags.
    /// </summary>
    public class LocationSearch
    {
        public string LocationName { get; set; }
        public int LocationType { get; set; }
        public string LocationId { get; set; }
        public string District { get; set; }
        public string FullAddress { get; set; }
        public string? Status { get; set; }

    }
}
