/*
 * Boots the API through a shared test factory and checks that it comes up on SQLite fully wired.
 * The test reads the generated Swagger JSON, checks that each controller route prefix and the
 * total operation count are present, and checks that the Swagger UI page loads. It then resolves
 * both database contexts from a scope, checks that each mapped entity has a table, and checks that
 * status definitions were seeded.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.EntityFrameworkCore;
using SecuritySystem.Api.DataProviders;
using BlueSky.Data;
using Xunit;

namespace SecuritySystem.Api.Tests;

/// <summary>
/// IClassFixture builds one ApiFactory and shares it with every test in this class.
/// </summary>
public class StartupTests : IClassFixture<ApiFactory>
{
    private readonly ApiFactory _factory;

    public StartupTests(ApiFactory factory) => _factory = factory;

    [Fact]
    public async Task Starts_on_sqlite_with_every_table_and_lists_all_controllers_in_swagger()
    {
        var client = _factory.CreateClient();
        var swagger = await client.GetOk("/swagger/v1/swagger.json");
        var paths = ((Newtonsoft.Json.Linq.JObject)swagger["paths"]).Properties().Select(p => p.Name).ToList();
        var prefixes = new[]
        {
            "EmployeeAllowanceDeduction", "Department", "EmployeeAccomodation", "EmployeeAttendance", "EmployeeEducationHistory",
            "EmployeefamilyContact", "EmployeeIm", "EmployeeInsurance", "EmployeeLicenseCertification", "EmployeePerformanceReviews",
            "EmployeePosition", "EmployeeProofOfIdentityDocs", "EmployeeSalary", "EmployeeSkill", "EmployeeStatus", "EmployeeTaxation",
            "EmployeeTraining", "EmployeeWorkExperience", "employees", "Holiday", "Leave", "OverTimeCompensation", "Payroll",
            "Schedule", "EmployeeSite", "SystemGeneralDef", "WagesMaster"
        };
        foreach (var prefix in prefixes)
            Assert.Contains(paths, p => p.StartsWith($"/api/{prefix}/", StringComparison.Ordinal));
        // Counts operations, not paths: each path's value holds one child per HTTP method, so a
        // path with GET and PUT adds 2.
        Assert.Equal(207, swagger["paths"].Children().Sum(p => p.Children().Single().Children().Count()));
        Assert.Equal(200, (int)(await client.GetAsync("/swagger/index.html")).StatusCode);

        using var scope = _factory.Services.CreateScope();
        var api = scope.ServiceProvider.GetRequiredService<ApiDataContext>();
        Assert.IsType<SqliteApiDbContext>(api);
        // EF Core maps scalar SqlQueryRaw results from a column named Value, hence the alias; {0}
        // is sent as a parameter.
        foreach (var entity in api.Model.GetEntityTypes())
            Assert.True(await api.Database.SqlQueryRaw<int>("SELECT count(*) AS Value FROM sqlite_master WHERE type='table' AND name={0}", entity.GetTableName()).SingleAsync() == 1, entity.GetTableName());
        var data = scope.ServiceProvider.GetRequiredService<DataContext>();
        foreach (var entity in data.Model.GetEntityTypes())
            Assert.True(await data.Database.SqlQueryRaw<int>("SELECT count(*) AS Value FROM sqlite_master WHERE type='table' AND name={0}", entity.GetTableName()).SingleAsync() == 1, entity.GetTableName());
        // Ids are sorted first so the comparison ignores the order the rows come back in.
        Assert.Equal(new[] { 0, 1, 2 }, api.EmployeeStatusDefs.Select(s => (int)s.StatusId).OrderBy(i => i).ToArray());
    }
}
