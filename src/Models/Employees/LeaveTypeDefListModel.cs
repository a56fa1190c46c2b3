/*
 * Wraps a list of leave type definitions, which the constructor creates empty so a new instance
 * holds an empty list.
 */
#nullable disable
using System.Collections.Generic;

namespace SecuritySystem.Api.Models.Employees
{
    public class LeaveTypeDefListModel
    {
        public IList<LeaveTypeDefModel> leaveTypeDef { get; set; }

        public LeaveTypeDefListModel()
        {
            leaveTypeDef = new List<LeaveTypeDefModel>();
        }
    }
}
