using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql;

/// <inheritdoc />
public partial class removeworkexperience : Migration
{
}
