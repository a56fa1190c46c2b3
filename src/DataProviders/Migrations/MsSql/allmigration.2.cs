using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using SecuritySystem.Api.DataProviders;


namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    public partial class allmigration : Migration 
    {
    }
}
