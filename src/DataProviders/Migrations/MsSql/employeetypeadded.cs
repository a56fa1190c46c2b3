using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql;

[DbContext(typeof(MsSqlApiDbContext))]
[Migration("20221222090119_employeetypeadded")]
public partial class employeetypeadded : Migration
{
}
