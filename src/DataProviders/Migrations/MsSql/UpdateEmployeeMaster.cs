/*
 * Entity Framework Core migration that makes the OTCompensationCode column of EmployeeMaster
 * optional, with Down making it required again. The varchar(10) non-Unicode type and the lookup
 * comment stay the same. The attributes tie the migration to MsSqlApiDbContext and give the id
 * that orders it among the others.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using SecuritySystem.Api.DataProviders.Migrations.MsSql;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    [DbContext(typeof(MsSqlApiDbContext))]
    [Migration("20221226035444_Update_EmployeeMaster")]
    public partial class UpdateEmployeeMaster : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only nullability changes here. The old* arguments repeat the previous definition so
            // the change can be emitted as one ALTER COLUMN, and stored values are kept as they
            // are.
            migrationBuilder.AlterColumn<string>(
                name: "OTCompensationCode",
                table: "EmployeeMaster",
                type: "varchar(10)",
                unicode: false,
                maxLength: 10,
                nullable: true,
                comment: "Lookup OverTimeCompensationDef",
                oldClrType: typeof(string),
                oldType: "varchar(10)",
                oldUnicode: false,
                oldMaxLength: 10,
                oldNullable: false,
                oldComment: "Lookup OverTimeCompensationDef");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rows that hold null would block the return to NOT NULL, so a default value is given
            // for the SQL Server provider to write into them before the column is tightened.
            migrationBuilder.AlterColumn<string>(
                name: "OTCompensationCode",
                table: "EmployeeMaster",
                type: "varchar(10)",
                unicode: false,
                maxLength: 10,
                nullable: false,
                defaultValue: "",
                comment: "Lookup OverTimeCompensationDef",
                oldClrType: typeof(string),
                oldType: "varchar(10)",
                oldUnicode: false,
                oldMaxLength: 10,
                oldNullable: true,
                oldComment: "Lookup OverTimeCompensationDef");
        }
    }
}
