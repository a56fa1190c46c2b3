/*
 * EF Core migration for SQL Server that drops the foreign key from
 * EmployeeMaster.DefaultRosterCode to ScheduleRosterRules.RosterCode, along with the index on that
 * column. Down restores both.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    [DbContext(typeof(MsSqlApiDbContext))]
    [Migration("20221223025313_removedrostercode")]
    public partial class removedrostercode : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only the constraint and its index are removed, so the DefaultRosterCode column and
            // its data stay in place.
            migrationBuilder.DropForeignKey(
                name: "FK_EmployeeMaster_ScheduleRosterRules",
                table: "EmployeeMaster");

            migrationBuilder.DropIndex(
                name: "IX_EmployeeMaster_DefaultRosterCode",
                table: "EmployeeMaster");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down recreates the index before the key, the reverse of Up's order.
            migrationBuilder.CreateIndex(
                name: "IX_EmployeeMaster_DefaultRosterCode",
                table: "EmployeeMaster",
                column: "DefaultRosterCode");

            // Re-adding fails if any stored DefaultRosterCode no longer matches a RosterCode in
            // ScheduleRosterRules.
            migrationBuilder.AddForeignKey(
                name: "FK_EmployeeMaster_ScheduleRosterRules",
                table: "EmployeeMaster",
                column: "DefaultRosterCode",
                principalTable: "ScheduleRosterRules",
                principalColumn: "RosterCode");
        }
    }
}
