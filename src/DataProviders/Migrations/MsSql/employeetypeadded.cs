using Microsoft.EntityFrameworkCore.Migrations;

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql;

public partial class employeetypeadded : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.AddColumn<string>(
            name: "SSequenceCode",
            table: "ScheduleRosterRules",
            type: "nvarchar(10)",
            maxLength: 10,
            nullable: true);

        migrationBuilder.AddColumn<string>(
            name: "EmployeeType",
            table: "EmployeeMaster",
            type: "nvarchar(10)",
            maxLength: 10,
            nullable: true);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropColumn(
            name: "SSequenceCode",
            table: "ScheduleRosterRules");

        migrationBuilder.DropColumn(
            name: "EmployeeType",
            table: "EmployeeMaster");
    }
}
