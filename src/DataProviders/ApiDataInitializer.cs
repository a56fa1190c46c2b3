/*
 * Seeds the employee status lookup with three rows (1 Active, 0 InActive, 2 Terminate) and saves
 * them in one SaveChanges call, but only when that table has no rows.
 */
using System.Linq;
using SecuritySystem.Api.Domain;

namespace SecuritySystem.Api.DataProviders;

public class ApiDataInitializer
{
    public static void Initialize(ApiDataContext _context)
    {
        // All or nothing: if even one status row exists, none are added, so a table that holds
        // only some of the rows stays as it is.
        if (!_context.EmployeeStatusDefs.Any())
        {
            _context.AddRange(
                 new EmployeeStatusDef() { StatusId = 1, StatusName = "Active", DisplayOrder = 1 },
                 new EmployeeStatusDef() { StatusId = 0, StatusName = "InActive", DisplayOrder = 2 },
                 new EmployeeStatusDef() { StatusId = 2, StatusName = "Terminate", DisplayOrder = 3 }
                );
            _context.SaveChanges();
        }
    }
}
