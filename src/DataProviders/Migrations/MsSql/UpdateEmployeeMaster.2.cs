using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    [DbContext(typeof(MsSqlApiDbContext))]
    [Migration("20221226035444_Update_EmployeeMaster")]
    public partial class UpdateEmployeeMaster : Migration
    {
    }
}
