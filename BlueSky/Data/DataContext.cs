using BlueSky.Core.Domain.Common;
using BlueSky.Core.Domain.Localization;
using BlueSky.Core.Domain.Media;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;

namespace BlueSky.Data
{
    /// <summary>
    /// The framework's own tables. Subclasses choose the provider from the configuration.
    /// </summary>
    public abstract class DataContext : DbContext
    {
        protected readonly IConfiguration Configuration;

        protected DataContext(IConfiguration configuration)
        {
            Configuration = configuration;
        }

        public DbSet<LocalizedProperty> LocalizedDataProperties { get; set; }
        public DbSet<Address> Addresses { get; set; }
        public DbSet<Picture> Pictures { get; set; }
        public DbSet<Country> Countries { get; set; }
        public DbSet<StateProvince> StateProvinces { get; set; }
        public DbSet<County> Counties { get; set; }
    }

    public static class DataInitializer
    {
        /// <summary>
        /// Seeds the country, state and county names from Data/commondata.json only while no country exists.
        /// </summary>
        public static void Initialize(DataContext context)
        {
            if (context.Countries.Any())
                return;
            var file = Path.Combine(AppContext.BaseDirectory, "Data", "commondata.json");
            if (!File.Exists(file))
                return;
            var data = System.Text.Json.JsonSerializer.Deserialize<CommonData>(File.ReadAllText(file));
            context.AddRange(data.Countries);
            context.AddRange(data.StateProvinces);
            context.AddRange(data.Counties);
            context.SaveChanges();
        }

        private class CommonData
        {
            public List<Country> Countries { get; set; } = new();
            public List<StateProvince> StateProvinces { get; set; } = new();
            public List<County> Counties { get; set; } = new();
        }
    }

    public interface IConnectionFactory
    {
    }

    public class SqlConnectionFactory : IConnectionFactory
    {
        private readonly Func<string> _connectionString;

        public SqlConnectionFactory(Func<string> connectionString)
        {
            _connectionString = connectionString;
        }
    }
}

namespace BlueSky.Data.DataProviders
{
    /// <summary>SQL Server, on the "MsSqlConnection" connection string.</summary>
    public class MsSqlDbContext : DataContext
    {
        public MsSqlDbContext(IConfiguration configuration) : base(configuration)
        {
            DatabaseCreator.EnsureCreatedOnce(this);
        }

        protected override void OnConfiguring(DbContextOptionsBuilder options)
            => options.UseSqlServer(Configuration.GetConnectionString("MsSqlConnection"));
    }

    /// <summary>No PostgreSQL provider ships with this build; EF reports that no provider is configured.</summary>
    public class PostgreDbContext : DataContext
    {
        public PostgreDbContext(IConfiguration configuration) : base(configuration)
        {
        }
    }

    /// <summary>No MySQL provider ships with this build; EF reports that no provider is configured.</summary>
    public class MySqlDbContext : DataContext
    {
        public MySqlDbContext(IConfiguration configuration) : base(configuration)
        {
        }
    }

    /// <summary>SQLite, on the "SqliteConnection" connection string, a file of its own.</summary>
    public class SqliteDbContext : DataContext
    {
        public SqliteDbContext(IConfiguration configuration) : base(configuration)
        {
            DatabaseCreator.EnsureCreatedOnce(this);
        }

        protected override void OnConfiguring(DbContextOptionsBuilder options)
            => options.UseSqlite(Configuration.GetConnectionString("SqliteConnection"));
    }

    /// <summary>
    /// Creates a context's tables from its model the first time the process opens its database. Startup runs
    /// Migrate() before EnsureCreated(), and Migrate() on a context without migrations makes only its history
    /// table, after which EnsureCreated() finds a table and creates nothing; creating the tables here comes first.
    /// </summary>
    public static class DatabaseCreator
    {
        private static readonly HashSet<string> Created = new();

        public static void EnsureCreatedOnce(DbContext context)
        {
            var key = context.GetType().FullName + "|" + context.Database.GetConnectionString();
            lock (Created)
            {
                if (Created.Add(key))
                    context.Database.EnsureCreated();
            }
        }
    }
}
