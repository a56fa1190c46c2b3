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
            // This migration creates only this table.
            migrationBuilder.CreateTable(
                name: "ServiceSitePostPoints",
                columns: table => new
                {
                    SiteCode = table.Column<int>(type: "int", nullable: false),
                    SiteAreaCode = table.Column<int>(type: "int", nullable: false),
                    PostPointCode = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // A post point code may repeat across areas or sites; only the full triple
                    // must be unique.
                    table.PrimaryKey("PK_ServiceSitePostPoints", x => new { x.SiteCode, x.SiteAreaCode, x.PostPointCode });
                    // The database rejects deleting a site area while post points still refer to
                    // it, so remove those rows first. Inserts need an existing ServiceSiteAreas
                    // row with the same SiteCode and SiteAreaCode.
                    table.ForeignKey(
                        name: "FK_ServiceSitePostPoints_ServiceSiteAreas",
                        columns: x => new { x.SiteCode, x.SiteAreaCode },
                        principalTable: "ServiceSiteAreas",
                        principalColumns: new[] { "SiteCode", "SiteAreaCode" },
                        onDelete: ReferentialAction.NoAction);
                });
        }
    }
}
