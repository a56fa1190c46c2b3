using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    /// <inheritdoc />
    public partial class allmigration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The audit defaults use getdate(), which gives server local time, so the "Utc"
            // columns hold UTC only when the server clock is UTC or the application supplies the
            // value.
            migrationBuilder.CreateTable(
                name: "InsuranceSchmemeMaster",
                columns: table => new
                {
                    InsuranceSchmemeMasterId = table.Column<Guid>(type: "uniqueidentifier", nullable: false, defaultValueSql: "NEWID()"),
                    InsuranceProviderCode = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    InsuranceSchemeNo = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    InsuranceSchemeNoDesc = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    LiabilityCap = table.Column<decimal>(type: "decimal(18,2)", nullable: true),
                    LiabilityExpiryDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    CreatedDateTimeUtc = table.Column<DateTime>(type: "datetime2", nullable: true, defaultValueSql: "getdate()"),
                    UpdateDateTimeUtc = table.Column<DateTime>(type: "datetime2", nullable: true, defaultValueSql: "getdate()"),
                    Inactive = table.Column<bool>(type: "bit", nullable: false),
                    UpdateUserId = table.Column<Guid>(type: "uniqueidentifier", nullable: true)
                },
                constraints: table =>
                {
                    // The key is provider plus scheme number, so the same scheme number may repeat
                    // under different providers, and InsuranceSchmemeMasterId, despite its NEWID()
                    // default, is not the key and carries no unique constraint here.
                    table.PrimaryKey("PK_InsuranceSchmemeMaster_1", x => new { x.InsuranceProviderCode, x.InsuranceSchemeNo });
                    // The provider row must already exist; with no onDelete given, the foreign key
                    // is created without cascade, so deleting a provider that still has schemes
                    // fails.
                    table.ForeignKey(
                        name: "FK_InsuranceSchmemeMaster_InsuranceProviderMaster",
                        column: x => x.InsuranceProviderCode,
                        principalTable: "InsuranceProviderMaster",
                        principalColumn: "InsuranceProviderCode");
                });

            migrationBuilder.CreateTable(
                name: "ServiceSiteAreas",
                columns: table => new
                {
                    SiteCode = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    SiteAreaCode = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    SiteAreaName = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedDateTimeUtc = table.Column<DateTime>(type: "datetime2", nullable: true, defaultValueSql: "getdate()"),
                    UpdateDateTimeUtc = table.Column<DateTime>(type: "datetime2", nullable: true, defaultValueSql: "getdate()"),
                    Inactive = table.Column<bool>(type: "bit", nullable: false),
                    UpdateUserId = table.Column<Guid>(type: "uniqueidentifier", nullable: true)
                },
                constraints: table =>
                {
                    // Area codes are unique only within a site; the same SiteAreaCode may appear
                    // under different sites.
                    table.PrimaryKey("PK_ServiceSiteAreas", x => new { x.SiteCode, x.SiteAreaCode });
                    // The site must exist before its areas are inserted, and with no onDelete
                    // given, a site with areas cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ServiceSiteAreas_ServiceSiteMaster",
                        column: x => x.SiteCode,
                        principalTable: "ServiceSiteMaster",
                        principalColumn: "SiteCode");
                });
        }
    }
}
