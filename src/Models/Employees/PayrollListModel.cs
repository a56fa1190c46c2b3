/*
 * Wraps a list of payroll records, which the constructor starts empty so a new instance has none.
 */
#nullable disable
using System.Collections.Generic;

namespace SecuritySystem.Api.Models.Employees
{
    public class PayrollListModel
    {
        public IList<PayrollModel> payroll { get; set; }

        public PayrollListModel()
        {
            payroll = new List<PayrollModel>();
        }
    }
}
