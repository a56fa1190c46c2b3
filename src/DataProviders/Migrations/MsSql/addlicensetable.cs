/*
 * An Entity Framework Core migration for MsSqlApiDbContext whose Up and Down bodies are empty, so
 * applying or reverting it only adds or removes its id in the migrations history table.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    [DbContext(typeof(MsSqlApiDbContext))]
    [Migration("20221228024002_addlicensetable")]
    public partial class addlicensetable : Migration
    {
        /// <summary>
        /// EF Core creates each migration through a parameterless constructor, and this one sets
        /// nothing up.
        /// </summary>
        public addlicensetable() { }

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
