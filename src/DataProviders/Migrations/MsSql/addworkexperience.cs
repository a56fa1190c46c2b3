using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable
namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    /// <inheritdoc />
    [DbContext(typeof(MsSqlApiDbContext))]
    [Migration("20221227080100_addworkexperience")]
    public partial class addworkexperience : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "EmployeeWorkExperiances",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false, comment: "For Key (baseEntity)")
                        .Annotation("SqlServer:Identity", "1, 1"),
                    EmployeeGuid = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    CompanyName = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true, comment: "Company Name"),
                    CountryCode = table.Column<string>(type: "varchar(2)", unicode: false, maxLength: 2, nullable: true, comment: "Country Code (Framework)"),
                    DateRangeEnd = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true, comment: "Date End"),
                    DateRangeStart = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true, comment: "Date From"),
                    DisplayOrder = table.Column<int>(type: "int", nullable: true, comment: "Sorting"),
                    FileGuid = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    FileUploadTimeUtc = table.Column<DateTime>(type: "datetime", nullable: true),
                    JobTitle = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true, comment: "Job Title / Position"),
                    ReasonOfLeave = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true),
                    Remarks = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
                    ServiceYear = table.Column<double>(type: "float", nullable: true, comment: "Job Service Year")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EmployeeWorkExperiances", x => x.Id);
                    table.ForeignKey(
                        name: "FK_EmployeeJobHistory_EmployeeMasater",
                        column: x => x.EmployeeGuid,
                        principalTable: "EmployeeMaster",
                        principalColumn: "EmployeeGuid",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_EmployeeWorkExperiances_EmployeeGuid",
                table: "EmployeeWorkExperiances",
                column: "EmployeeGuid");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "EmployeeWorkExperiances");
        }
    }
}
