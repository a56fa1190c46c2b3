using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    /// <inheritdoc />
    [DbContext(typeof(MsSqlApiDbContext))]
    [Migration("20221216030549_allmigration")]
    public partial class allmigration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Creates the table only; the shown migration has no Down, so rolling back relies on
            // the base Migration, and the table is not dropped by any code here.
            migrationBuilder.CreateTable(
                name: "EmployeePositionChanges",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    EmployeeGuid = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    DepartmentCode = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                    PositionCode = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                    FromDepartmentCode = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true),
                    FromPositionCode = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true),
                    ToDepartmentCode = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true),
                    ToPositionCode = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                    IsDepartmentChange = table.Column<char>(type: "nchar(1)", nullable: false),
                    contingentMovementGuid = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ApprovalGuid = table.Column<Guid>(type: "uniqueidentifier", nullable: true)
                },
                constraints: table =>
                {
                    // Id is an identity starting at 1 and stepping by 1, so inserts must not
                    // supply it.
                    table.PrimaryKey("PK_EmployeePositionChanges", x => x.Id);
                    // The composite key must match the principal columns in order: DepartmentCode
                    // maps to "DeparmentCode" and PositionCode to "PositionCode", so a row is
                    // accepted only for a pair that exists in DepartmentPositionDef. The principal
                    // column name is spelled as the database has it and must stay that way.
                    table.ForeignKey(
                        name: "FK_EmployeePositionChanges_DepartmentPositionDef",
                        columns: x => new { x.DepartmentCode, x.PositionCode },
                        principalTable: "DepartmentPositionDef",
                        principalColumns: new[] { "DeparmentCode", "PositionCode" });
                    table.ForeignKey(
                        name: "FK_EmployeePositionChanges_EmployeeMaster",
                        column: x => x.EmployeeGuid,
                        principalTable: "EmployeeMaster",
                        principalColumn: "EmployeeGuid");
                    // ApprovalGuid is nullable, so a change can be stored before any approval
                    // exists; SQL Server does not check a foreign key whose column is null.
                    table.ForeignKey(
                        name: "FK_EmployeePositionChanges_EmployeePositionChangeApprovals",
                        column: x => x.ApprovalGuid,
                        principalTable: "EmployeePositionChangeApprovals",
                        principalColumn: "ApprovalGuid");
                });
        }
    }
}
