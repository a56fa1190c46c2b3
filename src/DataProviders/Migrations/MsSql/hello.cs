/*
 * Changes the BankAccNo column of EmployeeMaster between binary and text storage: Up turns
 * varbinary(50) into nvarchar(50) and Down turns it back. The DbContext attribute binds it to the
 * MsSql context, and the Migration id places it in the migration order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    /// <inheritdoc />
    [DbContext(typeof(MsSqlApiDbContext))]
    [Migration("20221223070645_hello")]
    public partial class hello : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The old* arguments describe the column as it was before. Only the type changes,
            // since length 50, nullability and comment are the same on both sides.
            migrationBuilder.AlterColumn<string>(
                name: "BankAccNo",
                table: "EmployeeMaster",
                type: "nvarchar(50)",
                maxLength: 50,
                nullable: true,
                comment: "Bank Account Name",
                oldClrType: typeof(byte[]),
                oldType: "varbinary(50)",
                oldMaxLength: 50,
                oldNullable: true,
                oldComment: "Bank Account Name");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This reverses Up with new and old values swapped, bringing back varbinary storage
            // when the migration is rolled back.
            migrationBuilder.AlterColumn<byte[]>(
                name: "BankAccNo",
                table: "EmployeeMaster",
                type: "varbinary(50)",
                maxLength: 50,
                nullable: true,
                comment: "Bank Account Name",
                oldClrType: typeof(string),
                oldType: "nvarchar(50)",
                oldMaxLength: 50,
                oldNullable: true,
                oldComment: "Bank Account Name");
        }
    }
}
