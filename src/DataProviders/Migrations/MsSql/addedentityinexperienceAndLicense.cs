using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    public partial class addedentityinexperienceAndLicense : Migration
    {
    }
}
