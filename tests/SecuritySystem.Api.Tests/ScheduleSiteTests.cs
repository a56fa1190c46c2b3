/*
 * Exercises the site, guard assignment, schedule and attendance endpoints over HTTP with a
 * signed-in client. Site builds a site, area and post point chain that the assignment, planning
 * and attendance tests attach their rows to, and Employee supplies the employee guids. Each test
 * creates rows, updates one and deletes one, then reads lists through Get and List and looks rows
 * up with Row, which gives null for a row that is gone. Fails posts a request that must be refused
 * with 400 and compares the first error code of the reply.
 */
using System.Net;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SecuritySystem.Api.Tests;

/// <summary>Client sites, guard assignments, shifts, roster patterns, roster planning and attendance.</summary>
public class ScheduleSiteTests : IClassFixture<ApiFactory>
{
    private readonly HttpClient _c;

    /// <summary>
    /// One factory is shared by the class, and each test instance asks it for a signed-in client.
    /// </summary>
    public ScheduleSiteTests(ApiFactory factory) => _c = factory.SignedIn();

    private async Task<JToken> Get(string url)
    {
        // The body is read before the assertion, so a failed status reports the body in its
        // message.
        var response = await _c.GetAsync(url);
        var text = await response.Content.ReadAsStringAsync();
        Assert.True(response.IsSuccessStatusCode, $"{url}: {(int)response.StatusCode} {text}");
        // JToken.Parse keeps the shape of the reply, so callers of search endpoints that answer a
        // bare array can cast the result to JArray.
        return JToken.Parse(text);
    }

    /// <summary>
    /// Returns the array at data.name of a successful GET reply.
    /// </summary>
    private async Task<JArray> List(string url, string name) => (JArray)(await Get(url))["data"][name];

    /// <summary>
    /// Unlike Single, SingleOrDefault gives null when no row has the key, which the tests use to
    /// prove a deletion; two matching rows still throw.
    /// </summary>
    private static JToken Row(JArray rows, string key, string value) => rows.SingleOrDefault(r => (string)r[key] == value);

    /// <summary>
    /// PostOk is given BadRequest as the status to expect; only the errorCode of the first entry in
    /// errorList is compared.
    /// </summary>
    private async Task Fails(string url, object body, string errorCode)
        => Assert.Equal(errorCode, (string)(await _c.PostOk(url, body, HttpStatusCode.BadRequest))["errorList"][0]["errorCode"]);

    /// <summary>An employee (with an identity document, which the employee view needs); returns its guid.</summary>
    private async Task<string> Employee(string first, string last)
        => (string)(await _c.PostOk("api/employees/create", new { NameTitle = "Ms", FirstName = first, LastName = last, StatusId = 1, proofdetail = new { IddocNo = first } }))["data"]["employeeGuid"];

    /// <summary>Site {code}, area {code}A under it and post point {code}P under that.</summary>
    private async Task Site(string code)
    {
        // Parents come before children: the area names the site code, and the post point names
        // both the site and area codes, so Site("ST1") makes ST1, ST1A and ST1P.
        await _c.PostOk("api/EmployeeSite/ServiceSiteMaster/create", new { SiteCode = code, SiteName = "Site " + code });
        await _c.PostOk("api/EmployeeSite/ServiceSiteArea/create", new { SiteCode = code, SiteAreaCode = code + "A", SiteAreaName = "Gate" });
        await _c.PostOk("api/EmployeeSite/ServiceSitePostPoint/create", new { SiteCode = code, SiteAreaCode = code + "A", PostPointCode = code + "P", PostPointName = "Desk" });
    }

    [Fact]
    public async Task Sites_areas_and_post_points_are_created_listed_updated_and_deleted()
    {
        await Site("ST1");
        await Site("ST2");
        // Each level is updated by its own code in the route.
        await _c.PostOk("api/EmployeeSite/ServiceSiteMaster/update/ST1", new { SiteName = "Mall" });
        await _c.PostOk("api/EmployeeSite/ServiceSiteArea/update/ST1A", new { SiteAreaName = "Lobby" });
        await _c.PostOk("api/EmployeeSite/ServiceSitePostPoint/update/ST1P", new { PostPointName = "Door" });
        // ST2's chain is deleted from the bottom up: post point, then area, then site.
        await _c.PostOk("api/EmployeeSite/ServiceSitePostPoint/delete/ST2P");
        await _c.PostOk("api/EmployeeSite/ServiceSiteArea/delete/ST2A");
        await _c.PostOk("api/EmployeeSite/ServiceSiteMaster/delete/ST2");

        var sites = await List("api/EmployeeSite/ServiceSiteMaster/list", "siteMaster");
        var areas = await List("api/EmployeeSite/ServiceSiteArea/list", "siteAreas");
        var posts = await List("api/EmployeeSite/ServiceSitePostPoint/list", "sitePostPoint");
        Assert.Equal("Mall", (string)Row(sites, "siteCode", "ST1")["siteName"]);
        Assert.Equal("ST1", (string)Row(areas, "siteAreaCode", "ST1A")["siteCode"]);
        Assert.Equal("Lobby", (string)Row(areas, "siteAreaCode", "ST1A")["siteAreaName"]);
        Assert.Equal("Door", (string)Row(posts, "postPointCode", "ST1P")["postPointName"]);
        // Row returns null for each deleted ST2 level.
        Assert.Null(Row(sites, "siteCode", "ST2"));
        Assert.Null(Row(areas, "siteAreaCode", "ST2A"));
        Assert.Null(Row(posts, "postPointCode", "ST2P"));
        // Updating an unknown site code is refused with GeneralDataNotExistedError.
        await Fails("api/EmployeeSite/ServiceSiteMaster/update/NOSITE", new { SiteName = "x" }, "GeneralDataNotExistedError");
    }

    [Fact]
    public async Task Guards_are_assigned_to_post_points_and_addressed_by_the_mapping_guid()
    {
        var ann = await Employee("Ann", "Lee");
        var ben = await Employee("Ben", "Ko");
        await Site("MS");
        // This anonymous object is reused for both mappings and for the refused update;
        // post.SiteCode and the others become properties with the same names.
        var post = new { SiteCode = "MS", SiteAreaCode = "MSA", PostPointCode = "MSP" };
        // Create returns the mapping's own guid at data.guid, and update and delete take that guid
        // in the route.
        var annMap = (string)(await _c.PostOk("api/EmployeeSite/Mapping/create", new { EmployeeGuid = ann, post.SiteCode, post.SiteAreaCode, post.PostPointCode }))["data"]["guid"];
        var benMap = (string)(await _c.PostOk("api/EmployeeSite/Mapping/create", new { EmployeeGuid = ben, post.SiteCode, post.SiteAreaCode, post.PostPointCode }))["data"]["guid"];
        await _c.PostOk($"api/EmployeeSite/Mapping/update/{annMap}", new { EmployeeGuid = ann, post.SiteCode, post.SiteAreaCode, post.PostPointCode });
        await _c.PostOk($"api/EmployeeSite/Mapping/delete/{benMap}");

        var maps = await List("api/EmployeeSite/Mapping/list", "siteMapping");
        Assert.Equal(ann, (string)Row(maps, "guid", annMap)["employeeGuid"]);
        Assert.Equal("MSP", (string)Row(maps, "guid", annMap)["postPointCode"]);
        Assert.Null(Row(maps, "guid", benMap));
        // The employee's guid in place of the mapping guid finds no mapping, so the update is
        // refused.
        await Fails($"api/EmployeeSite/Mapping/update/{ann}", post, "GeneralDataNotExistedError");
    }

    [Fact]
    public async Task Class_definitions_are_kept_and_a_permanent_delete_removes_the_row()
    {
        // All three classes start with TimeSession 1; CD1 is then moved to session 2.
        foreach (var code in new[] { "CD1", "CD2", "CD3" })
            await _c.PostOk("api/Schedule/ClassDef/create", new { SclassCode = code, SclassName = "Shift " + code, TimeSession = 1 });
        await _c.PostOk("api/Schedule/ClassDef/update/CD1", new { SclassName = "Morning", TimeSession = 2 });
        // CD2 gets a plain delete and CD3 a permanent one; neither shows in the list afterwards.
        await _c.PostOk("api/Schedule/ClassDef/delete/CD2");
        await _c.PostOk("api/Schedule/ClassDef/delete/CD3?deletepermanately=true");

        var classes = await List("api/Schedule/ClassDef/list", "scheduleClassDef");
        Assert.Equal("Morning", (string)Row(classes, "sclassCode", "CD1")["sclassName"]);
        Assert.Null(Row(classes, "sclassCode", "CD2"));
        Assert.Null(Row(classes, "sclassCode", "CD3"));
        // ListScheduleClass answers a bare array; the name Morn matches Morning, and together with
        // session 2 exactly one row, CD1, is expected.
        Assert.Equal("CD1", (string)((JArray)await Get("api/Schedule/ClassDef/ListScheduleClass?SclassName=Morn&TimeSession=2")).Single()["sclassCode"]);
        // Only a row that is really gone lets the same code be created again.
        await _c.PostOk("api/Schedule/ClassDef/create", new { SclassCode = "CD3", SclassName = "Again" });
        // An unknown class code is refused with Error403.
        await Fails("api/Schedule/ClassDef/update/NOCLASS", new { SclassName = "x" }, "Error403");
    }

    [Fact]
    public async Task Roster_rules_are_kept_and_listed_by_their_own_code()
    {
        // Every roster rule below names class CR1, which is created here.
        await _c.PostOk("api/Schedule/ClassDef/create", new { SclassCode = "CR1", SclassName = "Day" });
        await _c.PostOk("api/Schedule/RosterRule/create", new { RosterCode = "RR1", RosterName = "Early", SclassCode = "CR1" });
        await _c.PostOk("api/Schedule/RosterRule/create", new { RosterCode = "RR2", RosterName = "Late", SclassCode = "CR1" });
        await _c.PostOk("api/Schedule/RosterRule/create", new { RosterCode = "RR3", RosterName = "Spare", SclassCode = "CR1" });
        // RR1 is renamed Dawn and gets WorkOnSat.
        await _c.PostOk("api/Schedule/RosterRule/update/RR1", new { RosterName = "Dawn", SclassCode = "CR1", WorkOnSat = true });
        await _c.PostOk("api/Schedule/RosterRule/delete/RR3");

        var rules = await List("api/Schedule/RosterRule/list", "scheduleRoaster");
        Assert.Equal("Dawn", (string)Row(rules, "rosterCode", "RR1")["rosterName"]);
        Assert.True((bool)Row(rules, "rosterCode", "RR1")["workOnSat"]);
        Assert.Null(Row(rules, "rosterCode", "RR3"));
        // list with a code returns the same array shape, holding only RR2.
        Assert.Equal("Late", (string)(await List("api/Schedule/RosterRule/list/RR2", "scheduleRoaster")).Single()["rosterName"]);
        // The search answers a bare array; searching by the new name finds RR1 with its class CR1.
        var found = (JArray)await Get("api/Schedule/RosterRule/searchListScheduleRosterRule?RosterName=Dawn");
        Assert.Equal(("RR1", "CR1"), ((string)found.Single()["rosterCode"], (string)found.Single()["sclassCode"]));
        // An unknown roster code is refused with Error403.
        await Fails("api/Schedule/RosterRule/update/NORULE", new { RosterName = "x" }, "Error403");
    }

    [Fact]
    public async Task Roster_sequences_are_kept_per_code_and_a_permanent_delete_removes_their_rows()
    {
        await _c.PostOk("api/Schedule/ClassDef/create", new { SclassCode = "CS1", SclassName = "Day" });
        // Sequence SQ1 spans two days with one class row per day; twoDays is reused for the
        // re-creation and for the refused update at the end.
        var twoDays = new { SSequenceCode = "SQ1", Day = 2, ScheduleRosterSequenceList = new[] { new { SclassCode = "CS1", Day = 1 }, new { SclassCode = "CS1", Day = 2 } } };
        await _c.PostOk("api/Schedule/RosterSequence/create", twoDays);
        await _c.PostOk("api/Schedule/RosterSequence/create", new { SSequenceCode = "SQ2", Day = 1, ScheduleRosterSequenceList = new[] { new { SclassCode = "CS1", Day = 1 } } });
        await _c.PostOk("api/Schedule/RosterSequence/create", new { SSequenceCode = "SQ3", Day = 1, ScheduleRosterSequenceList = new[] { new { SclassCode = "CS1", Day = 1 } } });

        // Search by code returns SQ1's rows as a bare array, covering days 1 and 2.
        Assert.Equal(new[] { 1, 2 }, ((JArray)await Get("api/Schedule/RosterSequence/Search?SSequenceCode=SQ1")).Select(r => (int)r["day"]).OrderBy(d => d));
        // The update lists only day 1, which becomes half day and must-substitute.
        await _c.PostOk("api/Schedule/RosterSequence/update/SQ1", new { SSequenceCode = "SQ1", Day = 2, ScheduleRosterSequenceList = new[] { new { SclassCode = "CS1", Day = 1, IsHalfDay = true, MustSubstitute = true } } });
        var rows = await List("api/Schedule/RosterSequence/list", "scheduleRosterSequences");
        // Picks the single row for a code and day, and throws if that row is missing.
        JToken Seq(string code, int day) => rows.Single(r => (string)r["sSequenceCode"] == code && (int)r["day"] == day);
        Assert.True((bool)Seq("SQ1", 1)["isHalfDay"] && (bool)Seq("SQ1", 1)["mustSubstitute"]);
        // SQ1's day 2 row still exists after the update that left it out, and its half-day flag is
        // null or false; the nullable cast accepts a null flag.
        Assert.NotEqual(true, (bool?)Seq("SQ1", 2)["isHalfDay"]);
        // SQ3 is unaffected by the SQ1 update.
        Assert.NotEqual(true, (bool?)Seq("SQ3", 1)["isHalfDay"]);
        // SQ2 gets a plain delete and SQ1 a permanent one.
        await _c.PostOk("api/Schedule/RosterSequence/delete/SQ2");
        await _c.PostOk("api/Schedule/RosterSequence/delete/SQ1?deletepermanately=true");

        var codes = (await List("api/Schedule/RosterSequence/list", "scheduleRosterSequences")).Select(r => (string)r["sSequenceCode"]).ToList();
        // SQ3 stays, while both deleted codes are gone from the list.
        Assert.Contains("SQ3", codes);
        Assert.DoesNotContain("SQ2", codes);
        Assert.DoesNotContain("SQ1", codes);
        // Only rows that are really gone let the same day rows be created again.
        await _c.PostOk("api/Schedule/RosterSequence/create", twoDays);
        // An unknown sequence code is refused with Error403.
        await Fails("api/Schedule/RosterSequence/update/NOSEQ", twoDays, "Error403");
    }

    [Fact]
    public async Task Roster_plans_are_kept_and_found_by_employee_name()
    {
        var dora = await Employee("Dora", "Fox");
        var eli = await Employee("Eli", "Gray");
        await Site("RP");
        await _c.PostOk("api/Schedule/ClassDef/create", new { SclassCode = "CP1", SclassName = "Day" });
        await _c.PostOk("api/Schedule/RosterRule/create", new { RosterCode = "RP1", RosterName = "Plan", SclassCode = "CP1" });
        // Builds a plan body for one employee with the same date, roster, class and post point
        // each time; only the half-day flag varies.
        object Plan(string employee, bool halfDay) => new { EmployeeGuid = employee, RosterDate = "2026-02-02", RosterCode = "RP1", SclassCode = "CP1", IsHalfDay = halfDay, SiteCode = "RP", SiteAreaCode = "RPA", PostPointCode = "RPP" };
        // Create returns the plan's guid, which update and delete take in the route.
        var doraPlan = (string)(await _c.PostOk("api/Schedule/RosterPlanning/create", Plan(dora, false)))["data"]["guid"];
        var eliPlan = (string)(await _c.PostOk("api/Schedule/RosterPlanning/create", Plan(eli, false)))["data"]["guid"];
        await _c.PostOk($"api/Schedule/RosterPlanning/update/{doraPlan}", Plan(dora, true));
        await _c.PostOk($"api/Schedule/RosterPlanning/delete/{eliPlan}");

        var plans = await List("api/Schedule/RosterPlanning/list", "rosterPlanning");
        Assert.True((bool)Row(plans, "guid", doraPlan)["isHalfDay"]);
        Assert.Null(Row(plans, "guid", eliPlan));
        // Searching by the first name Dora returns a bare array with one match, whose employeeName
        // joins the first and last names as Dora Fox.
        var found = ((JArray)await Get("api/Schedule/RosterPlanning/Search?EmployeeName=Dora")).Single();
        Assert.Equal(("Dora Fox", "RPP"), ((string)found["employeeName"], (string)found["postPointCode"]));
        // The employee guid in place of the plan guid is refused with Error403.
        await Fails($"api/Schedule/RosterPlanning/update/{dora}", Plan(dora, false), "Error403");
    }

    [Fact]
    public async Task Attendance_is_recorded_and_updated_or_deleted_by_the_employee_in_the_route()
    {
        var gus = await Employee("Gus", "Hale");
        var ida = await Employee("Ida", "Jin");
        await Site("AT");
        await _c.PostOk("api/Schedule/ClassDef/create", new { SclassCode = "CA1", SclassName = "Day" });
        // Builds one attendance day in which only the employee and the remarks vary.
        object Day(string employee, string remarks) => new { EmployeeGuid = employee, AttendedDate = "2026-03-02", SclassCode = "CA1", SiteCode = "AT", SiteAreaCode = "ATA", PostPointCode = "ATP", WorkHour = 8.0, Remarks = remarks };
        await _c.PostOk("api/EmployeeAttendance/create", Day(gus, "on time"));
        await _c.PostOk("api/EmployeeAttendance/create", Day(ida, "on time"));
        // Update and delete are addressed by the employee guid in the route, not by a row id.
        await _c.PostOk($"api/EmployeeAttendance/update/{gus}", Day(gus, "late"));
        await _c.PostOk($"api/EmployeeAttendance/delete/{ida}");

        var days = await List("api/EmployeeAttendance/list", "attendances");
        // Row matches by employeeGuid, which yields one row here because each employee has a
        // single attendance record.
        Assert.Equal("late", (string)Row(days, "employeeGuid", gus)["remarks"]);
        Assert.Null(Row(days, "employeeGuid", ida));
        // A new random guid matches no employee, so the update is refused with notFound.
        await Fails($"api/EmployeeAttendance/update/{Guid.NewGuid()}", Day(gus, "x"), "notFound");
    }
}
