using System;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql;

[DbContext(typeof(MsSqlApiDbContext))]
[Migration("20221216030549_allmigration")]
public partial class allmigration : Migration {
    private sealed partial class TableConstraints {
        internal void ConfigureEmployeeAnnualLeaveBal<TColumns>(CreateTableBuilder<TColumns> table) {
            // TColumns is only known at runtime, so the column selectors are built as expression
            // trees. Expression.Property throws if the type has no property with that name.
            var x = Expression.Parameter(typeof(TColumns), "x");
            var employeeGuid = Expression.Property(x, "EmployeeGuid");
            var leaveDate = Expression.Property(x, "LeaveDate");
            // The key is passed as a two-argument Tuple built in the expression, so the key
            // columns are EmployeeGuid then LeaveDate, in that order.
            var keyType = typeof(Tuple<,>).MakeGenericType(employeeGuid.Type, leaveDate.Type);
            table.PrimaryKey("PK_NEW_EmployeeAnnualLeaveBal",
                Expression.Lambda<Func<TColumns, object>>(
                    Expression.New(
                        keyType.GetConstructor(new[] { employeeGuid.Type, leaveDate.Type }),
                        employeeGuid,
                        leaveDate),
                    x));
            // Each employee row must match an existing EmployeeMaster.EmployeeGuid.
            table.ForeignKey("FK_EmployeeAnnualLeaveHistory_EmployeeMaster",
                Expression.Lambda<Func<TColumns, object>>(employeeGuid, x),
                "EmployeeMaster",
                "EmployeeGuid");
        }
    }
}
