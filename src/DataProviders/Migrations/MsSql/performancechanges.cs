using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    /// <inheritdoc />
    public partial class performancechanges : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {

        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
