/*
 * An EF Core migration for the SQL Server context that removes the employee work-experience table
 * on upgrade and rebuilds it on rollback. Up drops the table outright, so its stored rows are
 * discarded. Down recreates only the schema: columns, primary key, foreign key and index, with no
 * data restored. Down needs the EmployeeMaster table with its EmployeeGuid column to exist, since
 * the rebuilt table references it.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using SecuritySystem.Api.DataProviders;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    [DbContext(typeof(MsSqlApiDbContext))]
    [Migration("20221227075734_removeworkexperienceall")]
    public partial class removeworkexperienceall : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its primary key, foreign key and index, so Up needs
            // no separate drop calls for them.
            migrationBuilder.DropTable(
                name: "EmployeeWorkExperiance");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The "1, 1" annotation makes Id an identity column that starts at 1 and steps by 1.
            // DateFrom and DateEnd are rebuilt as nvarchar(50) strings, not date types.
            migrationBuilder.CreateTable(
                name: "EmployeeWorkExperiance",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false, comment: "For Key (baseEntity)")
                        .Annotation("SqlServer:Identity", "1, 1"),
                    EmployeeGuid = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    CompanyName = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true, comment: "Company Name"),
                    CountryCode = table.Column<string>(type: "varchar(2)", unicode: false, maxLength: 2, nullable: true, comment: "Country Code (Framework)"),
                    DateEnd = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true, comment: "Date End"),
                    DateFrom = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true, comment: "Date From"),
                    Sorting = table.Column<int>(type: "int", nullable: true, comment: "Sorting"),
                    baseEntity = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    createDateTime = table.Column<DateTime>(type: "datetime", nullable: true),
                    createUser = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true, comment: "Job Title / Position"),
                    createUserType = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true),
                    jobName = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
                    jobService = table.Column<double>(type: "float", nullable: true, comment: "Job Service Year")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EmployeeWorkExperiance", x => x.Id);
                    // Cascade delete means removing an EmployeeMaster row also removes every row
                    // here with the same EmployeeGuid.
                    table.ForeignKey(
                        name: "FK_EmployeeJobHistory_EmployeeMasater",
                        column: x => x.EmployeeGuid,
                        principalTable: "EmployeeMaster",
                        principalColumn: "EmployeeGuid",
                        onDelete: ReferentialAction.Cascade);
                });

            // The index is not unique, so one employee can have many rows, and lookups by employee
            // can use the index.
            migrationBuilder.CreateIndex(
                name: "IX_EmployeeWorkExperiance_EmployeeGuid",
                table: "EmployeeWorkExperiance",
                column: "EmployeeGuid");
        }
    }
}
