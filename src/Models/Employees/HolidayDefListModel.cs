/*
 * Wraps a list of holiday definitions, which the constructor creates empty so a new instance holds
 * no null list.
 */
#nullable disable
using System.Collections.Generic;

namespace SecuritySystem.Api.Models.Employees
{
    public class HolidayDefListModel
    {
        public IList<HolidayDefModel> holidayDef { get; set; }

        public HolidayDefListModel()
        {
            holidayDef = new List<HolidayDefModel>();
        }
    }
}
