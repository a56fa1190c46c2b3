/*
 * Runs the same lifecycle against each employee sub-record route. For each route the test creates
 * two employees and one record for each, checks the by-employee list for the second employee,
 * updates the second record and deletes the first. It then checks that exactly the updated record
 * remains among this run's employees.
 */
using Newtonsoft.Json.Linq;
using Xunit;

namespace SecuritySystem.Api.Tests;

/// <summary>The employee file's sub-records and the rewards and penalties: create, list, list by employee, update, delete.</summary>
public class EmployeeFileTests : IClassFixture<ApiFactory>
{
    private readonly ApiFactory _factory;

    public EmployeeFileTests(ApiFactory factory) => _factory = factory;

    /// <param name="route">The records' route; create, list, update/{id} and delete/{id} hang below it.</param>
    /// <param name="byEmployee">The by-employee list route, null where there is none.</param>
    /// <param name="field">A text field of the record.</param>
    [Theory]
    [InlineData("EmployeeSkill", "EmployeeSkill/list", "skillName")]
    [InlineData("EmployeefamilyContact", "EmployeefamilyContact/list", "contactName")]
    [InlineData("EmployeeEducationHistory", "EmployeeEducationHistory/list", "schoolName")]
    [InlineData("EmployeeWorkExperience", "EmployeeWorkExperience/list", "companyName")]
    [InlineData("EmployeeLicenseCertification", "EmployeeLicenseCertification/list", "certName")]
    [InlineData("EmployeeTraining", "EmployeeTraining/list", "courseName")]
    [InlineData("EmployeeIm", null, "imsystem")]
    [InlineData("EmployeePerformanceReviews", "EmployeePerformanceReviews/list", "jobKnowledge")]
    [InlineData("WagesMaster/RewardPenalty", "WagesMaster/list", "reason")]
    public async Task A_record_is_created_listed_for_its_employee_updated_and_deleted(string route, string byEmployee, string field)
    {
        var client = _factory.SignedIn();
        var employees = new List<string>();
        // The returned employeeGuid values, not the codes, tie records to employees. Every theory
        // row creates its own pair in the shared class database.
        foreach (var code in new[] { "F1", "F2" })
            employees.Add((string)(await client.PostOk("/api/employees/create", new { EmployeeCode = code, StatusId = 1, FirstName = code }))["data"]["employeeGuid"]);
        // IM accounts take their key from the caller.
        Dictionary<string, object> Body(int index, string text) => route == "EmployeeIm"
            ? new() { ["id"] = index + 1, ["employeeGuid"] = employees[index], [field] = text }
            : new() { ["employeeGuid"] = employees[index], [field] = text };
        // Takes the first property under data, whatever its name, as the record array.
        async Task<JArray> List(string url) => (JArray)((JObject)(await client.GetOk(url))["data"]).Properties().First().Value;

        var ids = new List<int>();
        for (var i = 0; i < 2; i++)
            ids.Add((int)(await client.PostOk($"/api/{route}/create", Body(i, $"{field} {i}")))["data"]["id"]);
        if (byEmployee != null)
            Assert.Equal(new[] { $"{field} 1" }, (await List($"/api/{byEmployee}/{employees[1]}")).Select(r => (string)r[field]));

        await client.PostOk($"/api/{route}/update/{ids[1]}", Body(1, "changed"));
        await client.PostOk($"/api/{route}/delete/{ids[0]}");
        // The list is filtered to this run's employees, because earlier theory rows left their
        // records in the same database.
        var stored = (await List($"/api/{route}/list")).Where(r => employees.Contains((string)r["employeeGuid"])).ToList();
        // Exactly one record must remain: the second record's id, carrying the changed text.
        Assert.Equal(new[] { (ids[1], "changed") }, stored.Select(r => ((int)r["id"], (string)r[field])));
    }
}
