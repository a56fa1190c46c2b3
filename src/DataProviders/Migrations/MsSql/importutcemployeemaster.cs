/*
 * Schema migration for the SQL Server API database context. Up makes two EmployeeMaster integer
 * columns required, adds a nullable ImportTimeUtc datetime column, and adds a required PictureId
 * column to EmployeeLicenseCertifications. Down undoes these changes, dropping the added columns
 * first and then making the two EmployeeMaster columns nullable again.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    /// <inheritdoc />
    [DbContext(typeof(MsSqlApiDbContext))]
    [Migration("20221229092025_importutcemployeemaster")]
    public partial class importutcemployeemaster : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <inheritdoc />
        protected override void Up(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // The column stays int, and its comment stays the same. Only nullability changes, and
            // defaultValue 0 gives the required column a value to use when none is supplied.
            migrationBuilder.AlterColumn<int>(
                name: "PictureId",
                table: "EmployeeMaster",
                type: "int",
                nullable: false,
                defaultValue: 0,
                comment: "Photo Picture",
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true,
                oldComment: "Photo Picture");

            // This follows the same pattern as PictureId above: HomeAddressId goes from nullable
            // to required with default 0, and its type and comment stay the same.
            migrationBuilder.AlterColumn<int>(
                name: "HomeAddressId",
                table: "EmployeeMaster",
                type: "int",
                nullable: false,
                defaultValue: 0,
                comment: "Use framework Address Service with CRecCode = 'HR'",
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true,
                oldComment: "Use framework Address Service with CRecCode = 'HR'");

            // The column is nullable, so existing rows can be left without a value.
            migrationBuilder.AddColumn<DateTime>(
                name: "ImportTimeUtc",
                table: "EmployeeMaster",
                type: "datetime",
                nullable: true);

            // The column is required, so existing EmployeeLicenseCertifications rows get the
            // default 0 when it is added.
            migrationBuilder.AddColumn<int>(
                name: "PictureId",
                table: "EmployeeLicenseCertifications",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // Down drops the two columns that Up added.
            migrationBuilder.DropColumn(
                name: "ImportTimeUtc",
                table: "EmployeeMaster");

            migrationBuilder.DropColumn(
                name: "PictureId",
                table: "EmployeeLicenseCertifications");

            // This only allows NULL again. Rows holding 0 keep 0 and are not turned back into
            // NULL.
            migrationBuilder.AlterColumn<int>(
                name: "PictureId",
                table: "EmployeeMaster",
                type: "int",
                nullable: true,
                comment: "Photo Picture",
                oldClrType: typeof(int),
                oldType: "int",
                oldComment: "Photo Picture");

            // HomeAddressId is reverted the same way as PictureId above.
            migrationBuilder.AlterColumn<int>(
                name: "HomeAddressId",
                table: "EmployeeMaster",
                type: "int",
                nullable: true,
                comment: "Use framework Address Service with CRecCode = 'HR'",
                oldClrType: typeof(int),
                oldType: "int",
                oldComment: "Use framework Address Service with CRecCode = 'HR'");
        }
    }
}
