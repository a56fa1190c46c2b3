/*
 * Renames the EmployeeWorkExperiances table to EmployeeWorkExperiance through an Entity Framework
 * Core migration for SQL Server. Up applies the rename and Down restores the plural names. Each
 * direction drops the primary key, renames the table and its EmployeeGuid index, then re-adds the
 * key on Id under a name that matches the new table.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;


#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    [DbContext(typeof(MsSqlApiDbContext))]
    [Migration("20221227073051_removeworkexperience")]
    public partial class removeworkexperience : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key is dropped first so it can be recreated under the new table's name, since
            // renaming a table keeps its old constraint names.
            migrationBuilder.DropPrimaryKey(
                name: "PK_EmployeeWorkExperiances",
                table: "EmployeeWorkExperiances");

            migrationBuilder.RenameTable(
                name: "EmployeeWorkExperiances",
                newName: "EmployeeWorkExperiance");

            // The index is looked up on the table's new name, so this step must run after
            // RenameTable.
            migrationBuilder.RenameIndex(
                name: "IX_EmployeeWorkExperiances_EmployeeGuid",
                table: "EmployeeWorkExperiance",
                newName: "IX_EmployeeWorkExperiance_EmployeeGuid");

            migrationBuilder.AddPrimaryKey(
                name: "PK_EmployeeWorkExperiance",
                table: "EmployeeWorkExperiance",
                column: "Id");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Mirrors Up step for step, so Down returns the schema to its state before Up ran.
            migrationBuilder.DropPrimaryKey(
                name: "PK_EmployeeWorkExperiance",
                table: "EmployeeWorkExperiance");

            migrationBuilder.RenameTable(
                name: "EmployeeWorkExperiance",
                newName: "EmployeeWorkExperiances");

            migrationBuilder.RenameIndex(
                name: "IX_EmployeeWorkExperiance_EmployeeGuid",
                table: "EmployeeWorkExperiances",
                newName: "IX_EmployeeWorkExperiances_EmployeeGuid");

            migrationBuilder.AddPrimaryKey(
                name: "PK_EmployeeWorkExperiances",
                table: "EmployeeWorkExperiances",
                column: "Id");
        }
    }
}
