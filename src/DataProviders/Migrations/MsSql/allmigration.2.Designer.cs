using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    public partial class allmigration : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "HolidayDef_1",
                columns: table => new
                {
                    HolidaySet = table.Column<string>(type: "nvarchar(50)", nullable: false),
                    HolidayDate = table.Column<DateTime>(type: "datetime2", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_HolidayDef_1", x => new { x.HolidaySet, x.HolidayDate });
                });
            migrationBuilder.CreateTable(
                name: "SystemGeneralDef",
                columns: table => new
                {
                    DefineType = table.Column<string>(type: "nvarchar(30)", nullable: false),
                    DefineKey = table.Column<string>(type: "nvarchar(30)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SystemGeneralDef", x => new { x.DefineType, x.DefineKey });
                });
            migrationBuilder.CreateTable(
                name: "EmployeeDeparmentPositionDef",
                columns: table => new
                {
                    DeparmentCode = table.Column<string>(type: "nvarchar(20)", nullable: false),
                    PositionCode = table.Column<string>(type: "nvarchar(20)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EmployeeDeparmentPositionDef", x => new { x.DeparmentCode, x.PositionCode });
                    table.ForeignKey(
                        name: "FK_EmployeeDeparmentPositionDef_EmployeeDeparmentDef",
                        column: x => x.DeparmentCode,
                        principalTable: "DepartmentDef",
                        principalColumn: "DepartmentCode",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
