/*
 * Gives the Entity Framework Core model snapshot for the MsSql migrations an empty public
 * parameterless constructor.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using SecuritySystem.Api.DataProviders;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    internal partial class MsSqlApiDbContextModelSnapshot : ModelSnapshot
    {
        public MsSqlApiDbContextModelSnapshot()
        {
        }
    }
}
