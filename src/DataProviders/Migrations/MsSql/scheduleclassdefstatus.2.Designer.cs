using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using SecuritySystem.Api.DataModels;
using SecuritySystem.Api.DataModels.MsSql;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    [DbContext(typeof(MsSqlApiDbContext))]
    [Migration("20221217152450_scheduleclassdefstatus")]
    public partial class scheduleclassdefstatus : Migration
    {

    }
}
