using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    /// <inheritdoc />
    public partial class allmigration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "EmployeeServiceSiteMapping",
                columns: table => new
                {
                    EmployeeGuid = table.Column<Guid>(type: "value_uuid", nullable: false),
                    SiteCode = table.Column<string>(type: "value_character_varying_16", maxLength: 16, nullable: false),
                    SiteAreaCode = table.Column<string>(type: "value_character_varying_16", maxLength: 16, nullable: false),
                    PostPointCode = table.Column<string>(type: "value_character_varying_16", maxLength: 16, nullable: false)
                },
                constraints: table =>
                {
                    // The key spans all four columns, so an employee can be mapped to many post
                    // points, but the same employee, site, area and post point combination can
                    // appear only once.
                    table.PrimaryKey("PK_EmployeeServiceSiteMapping", x => new { x.EmployeeGuid, x.SiteCode, x.SiteAreaCode, x.PostPointCode });
                    // With NoAction, deleting a referenced employee, site, area or post point
                    // fails while mapping rows still point at it, so these rows must be removed
                    // first.
                    table.ForeignKey(
                        name: "FK_EmployeeServiceSiteMapping_EmployeeMaster",
                        column: x => x.EmployeeGuid,
                        principalTable: "EmployeeMaster",
                        principalColumn: "EmployeeGuid",
                        onDelete: ReferentialAction.NoAction);
                    // The area must belong to the same site given in SiteCode, because the
                    // reference uses both columns together.
                    table.ForeignKey(
                        name: "FK_EmployeeServiceSiteMapping_ServiceSiteAreas",
                        columns: x => new { x.SiteCode, x.SiteAreaCode },
                        principalTable: "ServiceSiteAreas",
                        principalColumns: new[] { "SiteCode", "SiteAreaCode" },
                        onDelete: ReferentialAction.NoAction);
                    table.ForeignKey(
                        name: "FK_EmployeeServiceSiteMapping_ServiceSiteMaster",
                        column: x => x.SiteCode,
                        principalTable: "ServiceSiteMaster",
                        principalColumn: "SiteCode",
                        onDelete: ReferentialAction.NoAction);
                    // The three-column key ties the post point to its own area and site, so a code
                    // that exists only under another area is rejected.
                    table.ForeignKey(
                        name: "FK_EmployeeServiceSiteMapping_ServiceSitePostPoints",
                        columns: x => new { x.SiteCode, x.SiteAreaCode, x.PostPointCode },
                        principalTable: "ServiceSitePostPoints",
                        principalColumns: new[] { "SiteCode", "SiteAreaCode", "PostPointCode" },
                        onDelete: ReferentialAction.NoAction);
                });
        }
    }
}
