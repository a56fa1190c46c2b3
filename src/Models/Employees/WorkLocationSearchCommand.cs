/*
 * Search criteria for work locations. They repeat the location model's fields, without the picture
 * details, and add three status flags that default to true, false and false.
 */
namespace SecuritySystem.Api.Models.Employees
{
    using System;
    public class WorkLocationSearchCommand
    {
        public Guid WorkLocationGuid { get; set; }
        public string LocationName { get; set; }
        /// <summary>
        /// LocationType is a non-nullable int, so it reads 0 when not supplied and cannot be told
        /// apart from an explicit 0. PictureId behaves the same way.
        /// </summary>
        public int LocationType { get; set; }
        public string LocationId { get; set; }
        public string District { get; set; }
        public string FullAddress { get; set; }
        public string ServiceHour { get; set; }
        public string Storey { get; set; }
        public string RoomPerStorey { get; set; }
        public int PictureId { get; set; }
        public bool ActiveOnly = true;
        public bool IncludeDeleted = false;
        public bool DeletedOnly = false;
    }
}
