#pragma warning disable SA1649

using SecuritySystem.Api;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContextAttribute(typeof(MsSqlApiDbContext))]
    [Microsoft.EntityFrameworkCore.Migrations.MigrationAttribute("20221229092025_importutcemployeemaster")]
    public partial class importutcemployeemaster : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
    }
}

#pragma warning restore SA1649
