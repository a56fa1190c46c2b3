using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql;

[DbContext(typeof(MsSqlApiDbContext))]
[Migration("20221216030549_allmigration")]
public partial class allmigration : Migration
{
  /// <summary>
  /// Creates only the allowance-line table; the three principal tables must already exist.
  /// </summary>
  protected override void Up(MigrationBuilder migrationBuilder)
  {
    migrationBuilder.CreateTable(
      name: "EmployeeWagesAllowanceDetails",
      columns: table => new
      {
        EmployeeGuid = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
        WagesDateCode = table.Column<int>(type: "int", nullable: false),
        RecId = table.Column<long>(type: "bigint", nullable: false),
        AllowanceItemCode = table.Column<int>(type: "int", nullable: false)
      },
      constraints: table =>
      {
        // Composite key: one employee can hold many allowance lines per wage period, told apart by
        // RecId. The leading (EmployeeGuid, WagesDateCode) pair also serves the wage-record
        // foreign key below.
        table.PrimaryKey("PK_EmployeeWagesAllowanceDetails", x => new { x.EmployeeGuid, x.WagesDateCode, x.RecId });
        // Deleting an allowance item definition cascades and removes every wage line that uses it.
        table.ForeignKey(
          name: "FK_EmployeeWagesAllowanceDetails_EmployeeAllowancesDeductionItemDef",
          column: x => x.AllowanceItemCode,
          principalTable: "EmployeeAllowancesDeductionItemDef",
          principalColumn: "ADItemCode",
          onDelete: ReferentialAction.Cascade);
        // NoAction here avoids a second cascade path from EmployeeMaster; removing the employee's
        // wage records cascades these lines instead.
        table.ForeignKey(
          name: "FK_EmployeeWagesAllowanceDetails_EmployeeMaster",
          column: x => x.EmployeeGuid,
          principalTable: "EmployeeMaster",
          principalColumn: "EmployeeGuid",
          onDelete: ReferentialAction.NoAction);
        table.ForeignKey(
          name: "FK_EmployeeWagesAllowanceDetails_EmployeeWagesMaster",
          columns: x => new { x.EmployeeGuid, x.WagesDateCode },
          principalTable: "EmployeeWagesMaster",
          principalColumns: new[] { "EmployeeGuid", "WagesDateCode" },
          onDelete: ReferentialAction.Cascade);
      });
  }
}
