using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    public partial class addedentityinexperienceAndLicense : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.RenameColumn(
                name: "Major",
                table: "EmployeeEducationHistory",
                newName: "FieldofStudy");

            migrationBuilder.AddColumn<string>(
                name: "JobDescription",
                table: "EmployeeWorkExperiances",
                type: "nvarchar(500)",
                maxLength: 500,
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "PictureId",
                table: "EmployeeWorkExperiances",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<string>(
                name: "CountryCode",
                table: "EmployeeLicenseCertifications",
                type: "nvarchar(5)",
                maxLength: 5,
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "AddtionalNotes",
                table: "EmployeeEducationHistory",
                type: "nvarchar(500)",
                maxLength: 500,
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "JobDescription",
                table: "EmployeeWorkExperiances");

            migrationBuilder.DropColumn(
                name: "PictureId",
                table: "EmployeeWorkExperiances");

            migrationBuilder.DropColumn(
                name: "CountryCode",
                table: "EmployeeLicenseCertifications");

            migrationBuilder.DropColumn(
                name: "AddtionalNotes",
                table: "EmployeeEducationHistory");

            migrationBuilder.RenameColumn(
                name: "FieldofStudy",
                table: "EmployeeEducationHistory",
                newName: "Major");
        }
    }
}
