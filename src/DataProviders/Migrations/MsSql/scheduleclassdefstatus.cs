/*
 * Replaces the ScheduleClassDef table's nullable int StatusId, a foreign key to EmployeeStatusDef,
 * with a non-nullable smallint Status column, and Down reverses the change. Up removes the foreign
 * key, then its index, then the column, because each depends on the one before it.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    [DbContext(typeof(MsSqlApiDbContext))]
    [Migration("20221217152450_scheduleclassdefstatus")]
    public partial class scheduleclassdefstatus : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_ScheduleClassDef_EmployeeStatusDef_StatusId",
                table: "ScheduleClassDef");

            migrationBuilder.DropIndex(
                name: "IX_ScheduleClassDef_StatusId",
                table: "ScheduleClassDef");

            migrationBuilder.DropColumn(
                name: "StatusId",
                table: "ScheduleClassDef");

            // Rows that already exist get Status 0, because the column cannot be null. Old
            // StatusId values are dropped without being copied into Status.
            migrationBuilder.AddColumn<short>(
                name: "Status",
                table: "ScheduleClassDef",
                type: "smallint",
                nullable: false,
                defaultValue: (short)0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Status values are lost here, so restored rows come back with a null StatusId.
            migrationBuilder.DropColumn(
                name: "Status",
                table: "ScheduleClassDef");

            migrationBuilder.AddColumn<int>(
                name: "StatusId",
                table: "ScheduleClassDef",
                type: "int",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_ScheduleClassDef_StatusId",
                table: "ScheduleClassDef",
                column: "StatusId");

            // The foreign key is added last because it needs the StatusId column and its index to
            // exist first.
            migrationBuilder.AddForeignKey(
                name: "FK_ScheduleClassDef_EmployeeStatusDef_StatusId",
                table: "ScheduleClassDef",
                column: "StatusId",
                principalTable: "EmployeeStatusDef",
                principalColumn: "StatusId");
        }
    }
}
