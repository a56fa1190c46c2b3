/*
 * Widens the primary key of ScheduleRosterSequence to SSequenceCode, SClassCode and Day, so one
 * sequence and class pair can hold a row for each Day value; Down restores the two-column key.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    /// <inheritdoc />
    public partial class roasterUpdatecolumn1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A table holds only one primary key, so the old one is dropped before the same name
            // is reused.
            migrationBuilder.DropPrimaryKey(
                name: "PK_RosterSequences",
                table: "ScheduleRosterSequence");

            migrationBuilder.AddPrimaryKey(
                name: "PK_RosterSequences",
                table: "ScheduleRosterSequence",
                columns: new[] { "SSequenceCode", "SClassCode", "Day" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropPrimaryKey(
                name: "PK_RosterSequences",
                table: "ScheduleRosterSequence");

            // Succeeds only if no two rows share SSequenceCode and SClassCode, since rows may
            // differ only by Day.
            migrationBuilder.AddPrimaryKey(
                name: "PK_RosterSequences",
                table: "ScheduleRosterSequence",
                columns: new[] { "SSequenceCode", "SClassCode" });
        }
    }
}
