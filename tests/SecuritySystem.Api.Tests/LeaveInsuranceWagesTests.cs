/*
 * Drives the leave, annual-leave history, insurance, promotion and wages endpoints over HTTP
 * through a signed-in client made from the shared ApiFactory. Each test creates its own employees
 * under distinct codes and builds the master data its records depend on. It then creates records,
 * updates one and reads it back through the list route, deletes some, and ends by checking that
 * requests naming absent records are refused. Four helpers keep these steps short: Employee
 * returns a new employee's GUID, List pulls one array out of a reply, Row picks a single row by
 * one field, and Fails expects a 400 reply.
 */
using System.Net;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SecuritySystem.Api.Tests;

/// <summary>Leave, annual-leave history, insurance, promotions and the wages master, over HTTP.</summary>
public class LeaveInsuranceWagesTests : IClassFixture<ApiFactory>
{
    private readonly HttpClient _client;

    /// <summary>
    /// xUnit builds a new instance for every test, so each test gets its own signed-in client while
    /// the factory is shared across the class.
    /// </summary>
    public LeaveInsuranceWagesTests(ApiFactory factory) => _client = factory.SignedIn();

    private async Task<Guid> Employee(string code)
    {
        // The code serves as the employee's first name and as the number of its proof document.
        var reply = await _client.PostOk("/api/employees/create", new { EmployeeCode = code, FirstName = code, StatusId = 1, proofdetail = new { IddocNo = code } });
        return (Guid)reply["data"]["employeeGuid"];
    }

    /// <summary>
    /// Fetches the URL and returns the array held under the given key of the reply's data object.
    /// </summary>
    private async Task<JArray> List(string url, string key) => (JArray)(await _client.GetOk(url))["data"][key];

    /// <summary>
    /// Compares through ToString, so a Guid, int or string value can match the JSON token: for
    /// example, approvals[0] matches the row whose guid prints the same GUID. Single throws unless
    /// exactly one row matches, so the chosen field must be unique in the list.
    /// </summary>
    private static JToken Row(JArray rows, string key, object value) => rows.Single(r => r[key].ToString() == value.ToString());

    /// <summary>
    /// Passes BadRequest to PostOk as the expected status. The body stays null for routes that take
    /// none, such as deletes.
    /// </summary>
    private Task<JObject> Fails(string url, object body = null) => _client.PostOk(url, body, HttpStatusCode.BadRequest);

    [Fact]
    public async Task Leave_approvals_and_applications_are_created_linked_updated_and_deleted()
    {
        var employee = await Employee("LV1");
        // SICK must exist before any leave names it; the refused create with NONE at the end
        // depends on NONE never being made.
        await _client.PostOk("/api/Leave/TypeDef/create", new { LeaveTypeCode = "SICK", LeaveTypeName = "Sick leave" });

        var approvals = new List<Guid>();
        foreach (var day in new[] { "2024-03-04", "2024-03-05" })
            approvals.Add((Guid)(await _client.PostOk("/api/Leave/Aprroval/create", new { EmployeeGuid = employee, LeaveDate = day, Comments = "asked " + day }))["data"]["guid"]);
        Assert.DoesNotContain(Guid.Empty, approvals);
        // The count of two holds only while the list contains this test's approvals and no others.
        Assert.Equal(2, (await List("/api/Leave/Aprroval/list", "leaveApproval")).Count);

        await _client.PostOk($"/api/Leave/Aprroval/update/{approvals[0]}", new { EmployeeGuid = employee, LeaveDate = "2024-03-04", Comments = "granted" });
        Assert.Equal("granted", (string)Row(await List("/api/Leave/Aprroval/list", "leaveApproval"), "guid", approvals[0])["comments"]);

        var leaves = new List<int>();
        for (var i = 0; i < 2; i++)
            leaves.Add((int)(await _client.PostOk("/api/Leave/create", new { EmployeeGuid = employee, LeaveDate = $"2024-03-0{4 + i}", LeaveTypeCode = "SICK", LeaveApprovalGuid = approvals[i], NoOfDay = 1 }))["data"]["leaveId"]);
        var stored = await List("/api/Leave/list", "leave");
        // Pairs each leave with the approval GUID stored on its row. The two sequences match only
        // if every link was kept, in order.
        Assert.Equal(approvals.Select(a => a.ToString()), leaves.Select(l => Row(stored, "leaveId", l)["leaveApprovalGuid"].ToString()));

        // The update sends half a day, so NoOfDay must hold fractions; the list then returns 0.5.
        await _client.PostOk($"/api/Leave/update/{leaves[0]}", new { LeaveTypeCode = "SICK", LeaveApprovalGuid = approvals[0], NoOfDay = 0.5 });
        Assert.Equal(0.5, (double)Row(await List("/api/Leave/list", "leave"), "leaveId", leaves[0])["noOfDay"]);

        await _client.PostOk($"/api/Leave/delete/{leaves[1]}");
        Assert.Equal(new[] { leaves[0] }, (await List("/api/Leave/list", "leave")).Select(l => (int)l["leaveId"]));
        await _client.PostOk($"/api/Leave/delete/{leaves[0]}");
        // This is the approval whose leave was deleted above. approvals[0] stays and ends up the
        // only one listed.
        await _client.PostOk($"/api/Leave/Aprroval/delete/{approvals[1]}");
        Assert.Equal(new[] { approvals[0] }, (await List("/api/Leave/Aprroval/list", "leaveApproval")).Select(a => (Guid)a["guid"]));

        // An unknown leave or approval is refused, and a leave needs an existing leave type.
        await Fails("/api/Leave/update/999999", new { LeaveTypeCode = "SICK" });
        // The GUID is freshly made, so no approval has it.
        await Fails($"/api/Leave/Aprroval/update/{Guid.NewGuid()}", new { Comments = "x" });
        await Fails("/api/Leave/create", new { EmployeeGuid = employee, LeaveDate = "2024-04-01", LeaveTypeCode = "NONE" });
    }

    [Fact]
    public async Task Annual_leave_history_is_written_updated_and_deleted()
    {
        var first = await Employee("AH1");
        var second = await Employee("AH2");
        // History rows are addressed by employee: the update and delete routes below take the
        // employee GUID.
        await _client.PostOk("/api/Leave/AnnualHistory/create", new { EmployeeGuid = first, LeaveDate = "2024-01-01", NoOfDay = 14, DayBalance = 14, Remark = "entitled" });
        var reply = await _client.PostOk("/api/Leave/AnnualHistory/create", new { EmployeeGuid = second, LeaveDate = "2024-01-01", NoOfDay = 10, DayBalance = 10, Remark = "entitled" });
        Assert.Equal(second, (Guid)reply["data"]["employeeGuid"]);
        // Creating a history entry adds no leave approval for that employee. The nullable cast
        // lets rows without an employeeGuid compare as null.
        Assert.DoesNotContain(await List("/api/Leave/Aprroval/list", "leaveApproval"), a => (Guid?)a["employeeGuid"] == second);

        // The client supplies the balance itself: 14 days less the adjustment of 2 gives the 12
        // checked below.
        await _client.PostOk($"/api/Leave/AnnualHistory/update/{first}", new { NoOfDay = 14, AdjustDay = -2, DayBalance = 12, Remark = "two taken" });
        var stored = await List("/api/Leave/AnnualHistory/list", "employeeAnnualLeaves");
        Assert.Equal(2, stored.Count);
        Assert.Equal(12, (double)Row(stored, "employeeGuid", first)["dayBalance"]);
        // Only the first employee's history was updated, so the second keeps its original remark.
        Assert.Equal("entitled", (string)Row(stored, "employeeGuid", second)["remark"]);

        await _client.PostOk($"/api/Leave/AnnualHistory/delete/{second}");
        Assert.Equal(new[] { first }, (await List("/api/Leave/AnnualHistory/list", "employeeAnnualLeaves")).Select(h => (Guid)h["employeeGuid"]));

        // History for an unknown employee is refused, as is an update of a history that is not there.
        await Fails("/api/Leave/AnnualHistory/create", new { EmployeeGuid = Guid.NewGuid(), LeaveDate = "2024-01-01", NoOfDay = 1 });
        // The second employee's history was deleted above, so updating it is refused.
        await Fails($"/api/Leave/AnnualHistory/update/{second}", new { NoOfDay = 1 });
    }

    [Fact]
    public async Task Insurance_providers_schemes_and_enrolments_are_maintained()
    {
        var employee = await Employee("IN1");
        // Each provider gets one scheme under its own code, named S-AIA and S-AXA.
        foreach (var code in new[] { "AIA", "AXA" })
        {
            await _client.PostOk("/api/EmployeeInsurance/InsuranceProviderMaster/create", new { InsuranceProviderCode = code, InsuranceProviderName = code + " Ltd" });
            await _client.PostOk("/api/EmployeeInsurance/InsuranceSchememaster/create", new { InsuranceProviderCode = code, InsuranceSchemeNo = "S-" + code, Remarks = "basic" });
        }
        await _client.PostOk("/api/EmployeeInsurance/InsuranceProviderMaster/update/AXA", new { InsuranceProviderName = "AXA Group" });
        // Schemes are updated and deleted by provider code, as the later AIA delete also shows.
        await _client.PostOk("/api/EmployeeInsurance/InsuranceSchememaster/update/AXA", new { Remarks = "premium" });
        var providers = await List("/api/EmployeeInsurance/InsuranceProviderMaster/list", "insuranceProviders");
        // The names are sorted before the comparison, so the order the list returns does not
        // matter.
        Assert.Equal(new[] { "AIA Ltd", "AXA Group" }, providers.Select(p => (string)p["insuranceProviderName"]).OrderBy(n => n));
        var schemes = await List("/api/EmployeeInsurance/InsuranceSchememaster/list", "insuranceSchmemes");
        Assert.Equal("basic", (string)Row(schemes, "insuranceProviderCode", "AIA")["remarks"]);
        Assert.Equal("premium", (string)Row(schemes, "insuranceProviderCode", "AXA")["remarks"]);

        var ids = new List<int>();
        // Each enrolment names a provider and scheme made above, and the reply carries its id.
        foreach (var code in new[] { "AIA", "AXA" })
            ids.Add((int)(await _client.PostOk("/api/EmployeeInsurance/create", new { EmployeeGuid = employee, InsuranceProviderCode = code, InsuranceSchemeNo = "S-" + code, RecursiveType = "Monthly", EmployeePayAmount = 100 }))["data"]["id"]);
        var enrolments = await List("/api/EmployeeInsurance/list", "insuranceModels");
        // Monthly is read back as M. After the update below, Yearly reads back as Y.
        Assert.Equal(new[] { "M", "M" }, enrolments.Select(e => (string)e["recursiveType"]));
        await _client.PostOk($"/api/EmployeeInsurance/update/{ids[1]}", new { EmployeeGuid = employee, InsuranceProviderCode = "AXA", InsuranceSchemeNo = "S-AXA", RecursiveType = "Yearly", EmployeePayAmount = 1200 });
        var updated = Row(await List("/api/EmployeeInsurance/list", "insuranceModels"), "id", ids[1]);
        Assert.Equal((1200, "Y"), ((double)updated["employeePayAmount"], (string)updated["recursiveType"]));

        await _client.PostOk($"/api/EmployeeInsurance/delete/{ids[0]}");
        // Deleting the first enrolment leaves only the AXA one.
        Assert.Equal(new[] { ids[1] }, (await List("/api/EmployeeInsurance/list", "insuranceModels")).Select(e => (int)e["id"]));
        // The AIA scheme is removed before its provider, and then both lists hold AXA alone.
        await _client.PostOk("/api/EmployeeInsurance/InsuranceSchememaster/delete/AIA");
        await _client.PostOk("/api/EmployeeInsurance/InsuranceProviderMaster/delete/AIA");
        Assert.Equal(new[] { "AXA" }, (await List("/api/EmployeeInsurance/InsuranceSchememaster/list", "insuranceSchmemes")).Select(s => (string)s["insuranceProviderCode"]));
        Assert.Equal(new[] { "AXA" }, (await List("/api/EmployeeInsurance/InsuranceProviderMaster/list", "insuranceProviders")).Select(p => (string)p["insuranceProviderCode"]));

        // Unknown codes are refused, and an enrolment needs its recurrence.
        await Fails("/api/EmployeeInsurance/InsuranceProviderMaster/update/NONE", new { InsuranceProviderName = "x" });
        // No scheme was ever made under NONE, so this delete is refused.
        await Fails("/api/EmployeeInsurance/InsuranceSchememaster/delete/NONE");
        await Fails("/api/EmployeeInsurance/create", new { EmployeeGuid = employee, InsuranceProviderCode = "AXA" });
    }

    [Fact]
    public async Task Promotions_link_position_and_salary_changes_to_their_approval()
    {
        var employee = await Employee("PR1");
        // GRD and SUP are created inside OPS; the position changes below must name one of them.
        await _client.PostOk("/api/Department/create", new { DepartmentCode = "OPS", DeparmentName = "Operations" });
        foreach (var position in new[] { "GRD", "SUP" })
            await _client.PostOk("/api/EmployeePosition/create", new { DeparmentCode = "OPS", PositionCode = position, PositionName = position });

        var approvals = new List<Guid>();
        foreach (var position in new[] { "GRD", "SUP" })
            approvals.Add((Guid)(await _client.PostOk("/api/EmployeePosition/PositionChangeApproval/create", new { ApplicationCode = "P-" + position, EmployeeGuid = employee, NewDepartmentCode = "OPS", NewPositionCode = position, NewBaseSalary = 20000 }))["data"]["approvalGuid"]);
        // Only the SUP approval is raised to 25000; the GRD approval keeps 20000, as checked
        // below.
        await _client.PostOk($"/api/EmployeePosition/PositionChangeApproval/update/{approvals[1]}", new { ApplicationCode = "P-SUP", EmployeeGuid = employee, NewDepartmentCode = "OPS", NewPositionCode = "SUP", NewBaseSalary = 25000, Comments = "approved" });
        var stored = await List("/api/EmployeePosition/PositionChangeApproval/list", "positionChangeApproval");
        Assert.Equal(25000, (double)Row(stored, "approvalGuid", approvals[1])["newBaseSalary"]);
        Assert.Equal(20000, (double)Row(stored, "approvalGuid", approvals[0])["newBaseSalary"]);

        var changes = new List<int>();
        foreach (var (position, i) in new[] { ("GRD", 0), ("SUP", 1) })
            changes.Add((int)(await _client.PostOk("/api/EmployeePosition/PositionChange/create", new { EmployeeGuid = employee, DepartmentCode = "OPS", PositionCode = position, ApprovalGuid = approvals[i] }))["data"]["id"]);
        var rows = await List("/api/EmployeePosition/PositionChange/list", "positionChange");
        Assert.Equal(approvals, changes.Select(c => (Guid)Row(rows, "id", c)["approvalGuid"]));
        await _client.PostOk($"/api/EmployeePosition/PositionChange/update/{changes[1]}", new { EmployeeGuid = employee, DepartmentCode = "OPS", PositionCode = "SUP", ApprovalGuid = approvals[1], Remarks = "effective" });
        Assert.Equal("effective", (string)Row(await List("/api/EmployeePosition/PositionChange/list", "positionChange"), "id", changes[1])["remarks"]);

        var salaries = new List<int>();
        foreach (var (pay, i) in new[] { (20000, 0), (25000, 1) })
            salaries.Add((int)(await _client.PostOk("/api/EmployeeSalary/SalaryChange/create", new { EmployeeGuid = employee, BaseSalary = pay, ApprovalGuid = approvals[i] }))["data"]["id"]);
        await _client.PostOk($"/api/EmployeeSalary/SalaryChange/update/{salaries[1]}", new { EmployeeGuid = employee, BaseSalary = 26000, ApprovalGuid = approvals[1] });
        var pays = await List("/api/EmployeeSalary/SalaryChange/list", "salaryChange");
        Assert.Equal(new[] { 20000.0, 26000.0 }, salaries.Select(s => (double)Row(pays, "id", s)["baseSalary"]));

        // The index-0 records are deleted in turn: salary change, then position change, then
        // approval. Afterwards each list holds only the index-1 record.
        await _client.PostOk($"/api/EmployeeSalary/SalaryChange/delete/{salaries[0]}");
        await _client.PostOk($"/api/EmployeePosition/PositionChange/delete/{changes[0]}");
        await _client.PostOk($"/api/EmployeePosition/PositionChangeApproval/delete/{approvals[0]}");
        Assert.Equal(new[] { salaries[1] }, (await List("/api/EmployeeSalary/SalaryChange/list", "salaryChange")).Select(s => (int)s["id"]));
        Assert.Equal(new[] { changes[1] }, (await List("/api/EmployeePosition/PositionChange/list", "positionChange")).Select(c => (int)c["id"]));
        Assert.Equal(new[] { approvals[1] }, (await List("/api/EmployeePosition/PositionChangeApproval/list", "positionChangeApproval")).Select(a => (Guid)a["approvalGuid"]));

        // A change must point at an existing approval and position; unknown approvals are refused.
        await Fails("/api/EmployeePosition/PositionChange/create", new { EmployeeGuid = employee, DepartmentCode = "OPS", PositionCode = "GRD", ApprovalGuid = Guid.NewGuid() });
        // CEO was never created as a position, so this change is refused even though its approval
        // exists.
        await Fails("/api/EmployeePosition/PositionChange/create", new { EmployeeGuid = employee, DepartmentCode = "OPS", PositionCode = "CEO", ApprovalGuid = approvals[1] });
        // approvals[0] was deleted above, so deleting it again is refused.
        await Fails($"/api/EmployeePosition/PositionChangeApproval/delete/{approvals[0]}");
    }

    [Fact]
    public async Task Wages_master_with_allowance_and_deduction_lines_per_employee()
    {
        // There are two employees, and each gets a wage header for a different period below.
        var employees = new[] { await Employee("WG1"), await Employee("WG2") };
        await _client.PostOk("/api/EmployeeAllowanceDeduction/create", new { AditemCode = "MEAL", AditemName = "Meal", AditemType = "allowance", RecursiveType = "monthly" });
        await _client.PostOk("/api/EmployeeAllowanceDeduction/create", new { AditemCode = "UNIF", AditemName = "Uniform", AditemType = "deduction", RecursiveType = "monthly" });

        var periods = new[] { "202401", "202402" };
        for (var i = 0; i < 2; i++)
            await _client.PostOk("/api/WagesMaster/create", new { EmployeeGuid = employees[i], WagesDateCode = periods[i], BaseSalary = 18000, TotalAmount = 18000 });
        // Wage headers are addressed by period code alone, and only 202402 is changed here.
        await _client.PostOk("/api/WagesMaster/update/202402", new { BaseSalary = 19000, TotalAmount = 19500 });
        var masters = await List("/api/WagesMaster/list", "wagesMaster");
        Assert.Equal(19500, (double)Row(masters, "wagesDateCode", "202402")["totalAmount"]);
        Assert.Equal(18000, (double)Row(masters, "wagesDateCode", "202401")["totalAmount"]);

        // The same steps run once for allowances and once for deductions. The route segment, the
        // item-code field, the amount field and the list key are all derived from kind.
        foreach (var (kind, item, amount) in new[] { ("Allowance", "MEAL", "AllowanceAmount"), ("Deduction", "UNIF", "DeductionAmount") })
        {
            var key = kind == "Allowance" ? "wagesAllowance" : "wagesDeduction";
            var lines = new List<int>();
            for (var i = 0; i < 2; i++)
            {
                // A dictionary is used because the field names are composed at run time. The
                // amount is 100 for the first employee and 200 for the second.
                var body = new Dictionary<string, object> { ["EmployeeGuid"] = employees[i], ["WagesDateCode"] = periods[i], [kind + "ItemCode"] = item, [amount] = 100 * (i + 1) };
                lines.Add((int)(await _client.PostOk($"/api/WagesMaster/{kind}/create", body))["data"]["recId"]);
            }
            Assert.Equal(2, (await List($"/api/WagesMaster/{kind}/list", key)).Count);
            // Listing under an employee GUID returns only that employee's lines, which here is the
            // second one.
            var mine = await List($"/api/WagesMaster/{kind}/list/{employees[1]}", key);
            Assert.Equal(new[] { lines[1] }, mine.Select(l => (int)l["recId"]));

            await _client.PostOk($"/api/WagesMaster/{kind}/update/{lines[1]}", new Dictionary<string, object> { [kind + "ItemCode"] = item, [amount] = 250 });
            // The JSON field is the amount name with its first letter lower-cased, so
            // AllowanceAmount is read as allowanceAmount.
            Assert.Equal(250, (double)Row(await List($"/api/WagesMaster/{kind}/list", key), "recId", lines[1])[char.ToLower(amount[0]) + amount[1..]]);
            await _client.PostOk($"/api/WagesMaster/{kind}/delete/{lines[0]}");
            Assert.Equal(new[] { lines[1] }, (await List($"/api/WagesMaster/{kind}/list", key)).Select(l => (int)l["recId"]));
            // Once lines[0] is deleted, the first employee has no lines left. The refused create
            // below pairs that employee with the second employee's period, and no header exists
            // for that pair.
            Assert.Empty(await List($"/api/WagesMaster/{kind}/list/{employees[0]}", key));

            // A line needs a wage header for its employee and period.
            await Fails($"/api/WagesMaster/{kind}/create", new Dictionary<string, object> { ["EmployeeGuid"] = employees[0], ["WagesDateCode"] = periods[1], [kind + "ItemCode"] = item });
        }

        // Header 202401 is deleted after the loop removed both of its lines, which leaves 202402
        // alone.
        await _client.PostOk("/api/WagesMaster/delete/202401");
        Assert.Equal(new[] { "202402" }, (await List("/api/WagesMaster/list", "wagesMaster")).Select(m => (string)m["wagesDateCode"]));
        // No header was ever made for 202312, so its update is refused.
        await Fails("/api/WagesMaster/update/202312", new { BaseSalary = 1 });
    }
}
