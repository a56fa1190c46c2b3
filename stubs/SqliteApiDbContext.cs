// Stand-in for SQL Server: MsSqlApiDbContext's model on EF Core's SQLite provider, on a SQLite file of its own
// ("SqliteApiConnection"). SQL Server cannot run on these machines; DatabaseProvider "Sqlite" selects this context.
using BlueSky.Data.DataProviders;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.Extensions.Configuration;
using SecuritySystem.Api.Domain;

namespace SecuritySystem.Api.DataProviders
{
    public class SqliteApiDbContext : MsSqlApiDbContext
    {
        /// <summary>
        /// Creates the tables from the model before Startup's Migrate() (which finds no migrations for this
        /// context and would leave only its history table) and EnsureCreated() run.
        /// </summary>
        public SqliteApiDbContext(IConfiguration configuration) : base(configuration)
        {
            DatabaseCreator.EnsureCreatedOnce(this);
        }

        /// <summary>
        /// SQLite cannot enlist in an ambient System.Transactions scope (the repositories' list inserts open
        /// one, which SQL Server joins); SaveChanges then keeps its own transaction instead of failing.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder options)
            => options.UseSqlite(Configuration.GetConnectionString("SqliteApiConnection"))
                .ConfigureWarnings(w => w.Ignore(RelationalEventId.AmbientTransactionWarning));

        /// <summary>
        /// SQLite generates values only for a single-column integer key; the identity columns that sit in
        /// composite keys get a default that SQLite fills in.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            const string randomId = "(abs(random()) % 2147483647)";
            modelBuilder.Entity<EmployeeLeave>().Property(e => e.LeaveId).HasDefaultValueSql(randomId);
            modelBuilder.Entity<EmployeeWagesAllowanceDetail>().Property(e => e.RecId).HasDefaultValueSql(randomId);
            modelBuilder.Entity<EmployeeWagesDeductionDetail>().Property(e => e.RecId).HasDefaultValueSql(randomId);
        }
    }
}
