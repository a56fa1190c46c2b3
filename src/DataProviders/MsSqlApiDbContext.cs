/*
 * Configures the shared API data context for SQL Server, using the "MsSqlConnection" connection
 * string from the constructor's configuration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;

namespace SecuritySystem.Api.DataProviders
{
    public partial class MsSqlApiDbContext : ApiDataContext
    {
        public MsSqlApiDbContext(IConfiguration configuration) : base(configuration)
        {
        }

        /// <summary>
        /// Entity Framework Core calls this while building the context's options.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder options)
            => options.UseSqlServer(Configuration.GetConnectionString("MsSqlConnection"));
    }
}
