/*
 * Drops the EmployeeLicenseCertifications table on upgrade and rebuilds it on rollback. Up removes
 * the table, and Down recreates it with its columns, identity key, cascading foreign key to
 * EmployeeMaster and an index on EmployeeGuid. The paired target model defines no license entity,
 * so the model after this step has no such table. Rows dropped by Up are not brought back by Down;
 * only the empty structure returns.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using SecuritySystem.Api.DataProviders;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    public partial class licensetableremove : Migration
    {
        /// <summary>
        /// Empty constructor.
        /// </summary>
        public licensetableremove()
        {
        }

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its primary key, its index and its foreign key to
            // EmployeeMaster, along with every stored row.
            migrationBuilder.DropTable(
                name: "EmployeeLicenseCertifications");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Restores structure only; the Id identity starts again at seed 1 with step 1, so
            // earlier Id values are not reproduced.
            migrationBuilder.CreateTable(
                name: "EmployeeLicenseCertifications",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false, comment: "For Key (baseEntity)")
                        .Annotation("SqlServer:Identity", "1, 1"),
                    EmployeeGuid = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    CertName = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true, comment: "Certification Name"),
                    CertType = table.Column<string>(type: "varchar(20)", unicode: false, maxLength: 20, nullable: true, comment: "General Definition, DefineType = 'CERTTYPE'"),
                    CountryCode = table.Column<string>(type: "nvarchar(5)", maxLength: 5, nullable: true),
                    ExpiryDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    FileGuid = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    FileUploadTimeUtc = table.Column<DateTime>(type: "datetime", nullable: true),
                    IssueDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    IssueOrganization = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true, comment: "Issue Organization"),
                    Remarks = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EmployeeLicenseCertifications", x => x.Id);
                    // With cascade, deleting an EmployeeMaster row deletes that employee's
                    // certification rows. EmployeeMaster must already exist when Down runs,
                    // because this key references it.
                    table.ForeignKey(
                        name: "FK_EmployeeLicenseCertifications_EmployeeMasater",
                        column: x => x.EmployeeGuid,
                        principalTable: "EmployeeMaster",
                        principalColumn: "EmployeeGuid",
                        onDelete: ReferentialAction.Cascade);
                });

            // Indexes the foreign key column, which serves lookups by employee and the cascade
            // deletes from EmployeeMaster.
            migrationBuilder.CreateIndex(
                name: "IX_EmployeeLicenseCertifications_EmployeeGuid",
                table: "EmployeeLicenseCertifications",
                column: "EmployeeGuid");
        }
    }
}
