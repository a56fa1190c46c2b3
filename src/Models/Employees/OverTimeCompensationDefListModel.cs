/*
 * Wraps a list of overtime compensation definitions, which the constructor creates empty so a
 * fresh instance holds no null list.
 */
#nullable disable
using System.Collections.Generic;

namespace SecuritySystem.Api.Models.Employees
{
    public class OverTimeCompensationDefListModel
    {
        public IList<OverTimeCompensationDefModel> otcompensation { get; set; }

        public OverTimeCompensationDefListModel()
        {
            otcompensation = new List<OverTimeCompensationDefModel>();
        }
    }
}
