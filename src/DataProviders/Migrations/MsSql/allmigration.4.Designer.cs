using System;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    public partial class allmigration : Migration
    {

        private sealed class TableConstraints
        {


            internal void EmployeeOverTimeDetails<TColumns>(CreateTableBuilder<TColumns> table)
            {
                table.PrimaryKey("PK_EmployeeOverTimeDetails", Columns<TColumns>("OTApplyCode", "EmployeeGuid"));
                table.ForeignKey(
                        name: "FK_EmployeeOverTimeDetails_EmployeeMaster",
                        column: Column<TColumns>("EmployeeGuid"),
                        principalTable: "EmployeeMaster",
                        principalColumn: "EmployeeGuid");
                table.ForeignKey(
                        name: "FK_EmployeeOverTimeDetails_EmployeeOverTimeApproval",
                        column: Column<TColumns>("OTApplyCode"),
                        principalTable: "EmployeeOverTimeApproval",
                        principalColumn: "OTApplyCode",
                        onDelete: ReferentialAction.Cascade);
            }

            private static Expression<Func<TColumns, object>> Column<TColumns>(string name)
            {
                var x = Expression.Parameter(typeof(TColumns), "x");
                return Expression.Lambda<Func<TColumns, object>>(Expression.Property(x, name), x);
            }

            private static Expression<Func<TColumns, object>> Columns<TColumns>(string first, string second)
            {
                var x = Expression.Parameter(typeof(TColumns), "x");
                var columnType = typeof(OperationBuilder<AddColumnOperation>);
                var constructor = typeof(Tuple<,>).MakeGenericType(columnType, columnType).GetConstructor(new[] { columnType, columnType });
                return Expression.Lambda<Func<TColumns, object>>(
                    Expression.New(constructor, Expression.Property(x, first), Expression.Property(x, second)),
                    x);
            }
        }
    }
}
