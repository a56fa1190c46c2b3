using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using SecuritySystem.Api.DataProviders.MsSqlMigrators;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    /// <inheritdoc />
    [DbContext(typeof(MsSqlApiDbContext))]
    [Migration("20221216033242_sequencecolumnchange")]
    public partial class sequencecolumnchange : Migration
    {
    }
}
