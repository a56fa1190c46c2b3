using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;


#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    public partial class allmigration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "EmployeeRosterPlanning",
                columns: table => new
                {
                    EmployeeGuid = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    RosterDate = table.Column<DateTime>(type: "date", nullable: false),
                    SiteCode = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    SiteAreaCode = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    PostPointCode = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    SClassCode = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                    ClassDesc = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    IsComfirmed = table.Column<bool>(type: "bit", nullable: false),
                    HourPerShift = table.Column<double>(type: "float", nullable: true),
                    HoursWorked = table.Column<double>(type: "float", nullable: true),
                    IsCurrentRecord = table.Column<bool>(type: "bit", nullable: false),
                    ValidFromDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ValidToDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    RosterCode = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EmployeeRosterPlanning", x => new { x.EmployeeGuid, x.RosterDate });
                    table.ForeignKey(
                        name: "FK_EmployeeRosterPlanning_EmployeeMaster",
                        column: x => x.EmployeeGuid,
                        principalTable: "EmployeeMaster",
                        principalColumn: "EmployeeGuid");
                    table.ForeignKey(
                        name: "FK_EmployeeRosterPlanning_ScheduleClassDef",
                        column: x => x.SClassCode,
                        principalTable: "ScheduleClassDef",
                        principalColumn: "SClassCode");
                    table.ForeignKey(
                        name: "FK_EmployeeRosterPlanning_ScheduleRosterRules",
                        column: x => x.RosterCode,
                        principalTable: "ScheduleRosterRules",
                        principalColumn: "RosterCode");
                    table.ForeignKey(
                        name: "FK_EmployeeRosterPlanning_ServiceSiteAreas",
                        columns: x => new { x.SiteCode, x.SiteAreaCode },
                        principalTable: "ServiceSiteAreas",
                        principalColumns: new[] { "SiteCode", "SiteAreaCode" });
                    table.ForeignKey(
                        name: "FK_EmployeeRosterPlanning_ServiceSiteMaster",
                        column: x => x.SiteCode,
                        principalTable: "ServiceSiteMaster",
                        principalColumn: "SiteCode");
                    table.ForeignKey(
                        name: "FK_EmployeeRosterPlanning_ServiceSitePostPoints",
                        columns: x => new { x.SiteCode, x.SiteAreaCode, x.PostPointCode },
                        principalTable: "ServiceSitePostPoints",
                        principalColumns: new[] { "SiteCode", "SiteAreaCode", "PostPointCode" });
                });

            migrationBuilder.CreateIndex(
                name: "IX_EmployeeRosterPlanning_RosterCode",
                table: "EmployeeRosterPlanning",
                column: "RosterCode");

            migrationBuilder.CreateIndex(
                name: "IX_EmployeeRosterPlanning_SClassCode",
                table: "EmployeeRosterPlanning",
                column: "SClassCode");

            migrationBuilder.CreateIndex(
                name: "IX_EmployeeRosterPlanning_SiteCode_SiteAreaCode_PostPointCode",
                table: "EmployeeRosterPlanning",
                columns: new[] { "SiteCode", "SiteAreaCode", "PostPointCode" });
        }
    }
}
