/*
 * Drives the reference-data endpoints of the API over HTTP with a signed-in client, each test
 * covering one area. Each test follows the same path: create rows with PostOk, change one, send
 * one request that must be refused through Fails, delete one, then read the list back with List
 * and pick rows out with Row. Checks over several rows turn each row into a short string and sort
 * the strings, so they do not depend on the order the list comes back in. Tests that need an
 * employee create one through Employee and reuse the returned guid in later request bodies.
 */
using System.Net;
using System.Net.Http.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SecuritySystem.Api.Tests;

/// <summary>
/// The reference-data jobs end to end: create two records, read them back through the list, update one,
/// try one harmless mistake (an unknown code answers the service's error as a 400), delete one.
/// </summary>
public class ReferenceDataTests : IClassFixture<ApiFactory>
{
    private readonly ApiFactory _factory;
    /// <summary>
    /// Client returned by SignedIn on the shared factory; every request in this class goes through
    /// it.
    /// </summary>
    private readonly HttpClient _client;

    /// <summary>
    /// xUnit builds one ApiFactory for the whole class and hands the same instance to each test's
    /// constructor.
    /// </summary>
    public ReferenceDataTests(ApiFactory factory)
    {
        _factory = factory;
        _client = factory.SignedIn();
    }

    /// <summary>
    /// Fetches url with GetOk and returns the array found at data.property of the reply; for
    /// example, List("/api/Payroll/list", "payroll") yields the array at data.payroll.
    /// </summary>
    private async Task<JArray> List(string url, string property) => (JArray)(await _client.GetOk(url))["data"][property];

    /// <summary>
    /// Picks the one row whose key field, as text, equals value as text, so an int id such as 5
    /// matches the JSON number 5 through "5" == "5"; Single throws when no row or more than one row
    /// matches, which fails the test.
    /// </summary>
    private static JToken Row(JArray rows, string key, object value) => rows.Single(r => r[key].ToString() == value.ToString());

    /// <summary>Asserts a 400 whose error text names what went wrong.</summary>
    private async Task Fails(string url, object body, string text = "not found")
    {
        // Sends the body as JSON and keeps the raw reply, so both the status and the error text
        // can be checked.
        var response = await _client.PostAsJsonAsync(url, body);
        var reply = await response.Content.ReadAsStringAsync();
        // The message carries the url, the numeric status and the reply body, so a failing check
        // shows what the service actually answered.
        Assert.True(response.StatusCode == HttpStatusCode.BadRequest, $"{url}: {(int)response.StatusCode} {reply}");
        // Substring match on the raw reply text; the default is not found unless the test passes
        // its own text, such as CHANGES_NOT_SAVED or unKnown.
        Assert.Contains(text, reply);
    }

    /// <summary>An employee through api/employees/create (given an identity document: without one its reply fails).</summary>
    private async Task<string> Employee(string code)
        => (string)(await _client.PostOk("/api/employees/create", new { employeeCode = code, statusId = 1, firstName = code, proofdetail = new { iddocNo = code } }))["data"]["employeeGuid"];

    [Fact]
    public async Task Departments_and_positions_under_them_are_created_and_listed()
    {
        // HR is created first and OPS names it as parentDepartmentCode; the list check below
        // expects OPS to report HR as its parent.
        await _client.PostOk("/api/Department/create", new { departmentCode = "HR", deparmentName = "Human resources" });
        await _client.PostOk("/api/Department/create", new { departmentCode = "OPS", parentDepartmentCode = "HR", deparmentName = "Operations" });
        // Each position names a department created above: MGR under HR and GRD under OPS.
        await _client.PostOk("/api/EmployeePosition/create", new { deparmentCode = "HR", positionCode = "MGR", positionName = "Manager" });
        await _client.PostOk("/api/EmployeePosition/create", new { deparmentCode = "OPS", positionCode = "GRD", positionName = "Guard" });
        // A position under a department code that was never created is refused, and the error text
        // contains CHANGES_NOT_SAVED instead of the default not found.
        await Fails("/api/EmployeePosition/create", new { deparmentCode = "NONE", positionCode = "X" }, "CHANGES_NOT_SAVED");

        var departments = await List("/api/Department/list", "department");
        Assert.Equal("HR", (string)Row(departments, "departmentCode", "OPS")["parentDepartmentCode"]);
        Assert.Equal("Human resources", (string)Row(departments, "departmentCode", "HR")["deparmentName"]);
        var positions = await List("/api/EmployeePosition/list", "position");
        // Each position is reduced to department/code/name and sorted, so HR/MGR/Manager comes
        // before OPS/GRD/Guard whatever order the list returns.
        Assert.Equal(new[] { "HR/MGR/Manager", "OPS/GRD/Guard" }, positions.Select(p => $"{p["deparmentCode"]}/{p["positionCode"]}/{p["positionName"]}").OrderBy(s => s));
    }

    [Fact]
    public async Task Employee_statuses_take_a_client_chosen_id_and_keep_it_on_update()
    {
        // Unlike the code-keyed records, statuses are keyed by a statusId that the client supplies
        // in the body.
        await _client.PostOk("/api/EmployeeStatus/create", new { statusId = 5, statusName = "Probation", displayOrder = 4 });
        await _client.PostOk("/api/EmployeeStatus/create", new { statusId = 6, statusName = "Suspended", displayOrder = 5 });
        // Id 1 already exists before this test (the check below finds it as Active), so creating
        // it again is refused with text containing unKnown.
        await Fails("/api/EmployeeStatus/create", new { statusId = 1, statusName = "Twice" }, "unKnown");
        // The body names no StatusId: the route's 5 stays the key.
        await _client.PostOk("/api/EmployeeStatus/update/5", new { statusName = "On probation", displayOrder = 7 });
        // No status 9 exists, so the update is refused with the default not found text.
        await Fails("/api/EmployeeStatus/update/9", new { statusName = "Nobody" });
        // The delete route carries the id and no body is sent; status 6 is removed.
        await _client.PostOk("/api/EmployeeStatus/delete/6");

        var statuses = await List("/api/EmployeeStatus/list", "status");
        // Ids 0, 1 and 2 are not created by this test, so they exist beforehand; with 6 deleted
        // and 5 kept, the sorted ids are exactly 0, 1, 2, 5.
        Assert.Equal(new[] { 0, 1, 2, 5 }, statuses.Select(s => (int)s["statusId"]).OrderBy(i => i));
        Assert.Equal("Active", (string)Row(statuses, "statusId", 1)["statusName"]);
        Assert.Equal("On probation", (string)Row(statuses, "statusId", 5)["statusName"]);
        // displayOrder takes the value 7 from the update body, replacing the 4 given at creation.
        Assert.Equal(7, (int)Row(statuses, "statusId", 5)["displayOrder"]);
    }

    [Fact]
    public async Task Lookup_lists_are_kept_by_type_and_an_update_with_empty_keys_keeps_the_row()
    {
        // Rows are grouped by defineType: GENDER gets two keys, while RACE and BLOOD get one each.
        await _client.PostOk("/api/SystemGeneralDef/create", new { defineType = "GENDER", defineKey = "M", defineName = "Male", active = true, displayOrder = 1 });
        await _client.PostOk("/api/SystemGeneralDef/create", new { defineType = "GENDER", defineKey = "F", defineName = "Female", active = true, displayOrder = 2 });
        await _client.PostOk("/api/SystemGeneralDef/create", new { defineType = "RACE", defineKey = "A", defineName = "Asian" });
        await _client.PostOk("/api/SystemGeneralDef/create", new { defineType = "BLOOD", defineKey = "O", defineName = "Type O" });

        // listbydef returns only the GENDER rows, as an array under systemGeneralDef; the sorted
        // keys F and M show that the RACE and BLOOD rows are left out.
        Assert.Equal(new[] { "F", "M" }, (await _client.GetOk("/api/SystemGeneralDef/listbydef/GENDER"))["data"]["systemGeneralDef"].Select(r => (string)r["defineKey"]).OrderBy(k => k));
        // LstByDefineType answers a single object directly under data instead of an array, so
        // defineName is read straight from it.
        Assert.Equal("Asian", (string)(await _client.GetOk("/api/SystemGeneralDef/LstByDefineType/RACE"))["data"]["defineName"]);
        // The route addresses type RACE while the body sends empty defineType and defineKey; the
        // list below still shows RACE/A with the new name and order, so the empty keys did not
        // replace the row's keys.
        await _client.PostOk("/api/SystemGeneralDef/update/RACE", new { defineType = "", defineKey = "", defineName = "Asia", displayOrder = 3 });
        await Fails("/api/SystemGeneralDef/update/NONE", new { defineName = "x" });
        // Delete is addressed by type and removes BLOOD's only row.
        await _client.PostOk("/api/SystemGeneralDef/delete/BLOOD");

        var rows = await List("/api/SystemGeneralDef/list", "systemGeneralDef");
        // After BLOOD's deletion, exactly these three type/key pairs remain.
        Assert.Equal(new[] { "GENDER/F", "GENDER/M", "RACE/A" }, rows.Select(r => $"{r["defineType"]}/{r["defineKey"]}").OrderBy(s => s));
        Assert.Equal("Asia", (string)Row(rows, "defineType", "RACE")["defineName"]);
        Assert.Equal(3, (int)Row(rows, "defineType", "RACE")["displayOrder"]);
    }

    [Fact]
    public async Task Leave_types_are_created_updated_and_deleted()
    {
        // The three types differ in their optional fields: AL sets everything, SL leaves out
        // isHalfDay, and UL leaves out both the flag and the rate.
        await _client.PostOk("/api/Leave/TypeDef/create", new { leaveTypeCode = "AL", leaveTypeName = "Annual", isHalfDay = false, salaryRate = 1.0 });
        await _client.PostOk("/api/Leave/TypeDef/create", new { leaveTypeCode = "SL", leaveTypeName = "Sick", salaryRate = 1.0 });
        await _client.PostOk("/api/Leave/TypeDef/create", new { leaveTypeCode = "UL", leaveTypeName = "Unpaid" });
        // The update addressed by code SL changes the name, the half-day flag and the rate; the
        // list below checks the new name and the 0.5 rate.
        await _client.PostOk("/api/Leave/TypeDef/update/SL", new { leaveTypeName = "Sick leave", isHalfDay = true, salaryRate = 0.5 });
        await Fails("/api/Leave/TypeDef/update/XX", new { leaveTypeName = "x" });
        await _client.PostOk("/api/Leave/TypeDef/delete/UL");

        var types = await List("/api/Leave/TypeDef/list", "leaveTypeDef");
        // UL was deleted, so only AL and SL remain.
        Assert.Equal(new[] { "AL", "SL" }, types.Select(t => (string)t["leaveTypeCode"]).OrderBy(c => c));
        Assert.Equal("Annual", (string)Row(types, "leaveTypeCode", "AL")["leaveTypeName"]);
        Assert.Equal("Sick leave", (string)Row(types, "leaveTypeCode", "SL")["leaveTypeName"]);
        Assert.Equal(0.5, (double)Row(types, "leaveTypeCode", "SL")["salaryRate"]);
    }

    [Fact]
    public async Task Public_holidays_are_created_updated_and_deleted()
    {
        // Holidays are grouped into sets: HK2025 gets two dates and SG2025 gets one.
        await _client.PostOk("/api/Holiday/create", new { holidaySet = "HK2025", holidayDate = "2025-01-01", holidayName = "New Year", salaryRate = 2.0 });
        await _client.PostOk("/api/Holiday/create", new { holidaySet = "HK2025", holidayDate = "2025-12-25", holidayName = "Christmas" });
        await _client.PostOk("/api/Holiday/create", new { holidaySet = "SG2025", holidayDate = "2025-08-09", holidayName = "National Day" });
        // This update goes through the TypeDef route addressed by the set code; the body repeats
        // the holiday's date and gives a new name and the half-day flag.
        await _client.PostOk("/api/Holiday/TypeDef/update/SG2025", new { holidayDate = "2025-08-09", holidayName = "National Day SG", isHalfDay = true });
        await Fails("/api/Holiday/TypeDef/update/XX2025", new { holidayDate = "2025-08-09", holidayName = "x" });
        // MO2025 gets two holidays, and the list afterwards holds neither of them.
        await _client.PostOk("/api/Holiday/create", new { holidaySet = "MO2025", holidayDate = "2025-12-20", holidayName = "Macau Day" });
        await _client.PostOk("/api/Holiday/create", new { holidaySet = "MO2025", holidayDate = "2025-12-21", holidayName = "Macau Day 2" });
        // Delete is addressed by set code, so both MO2025 holidays disappear from the list below.
        await _client.PostOk("/api/Holiday/TypeDef/delete/MO2025");

        var holidays = await List("/api/Holiday/list", "holidayDef");
        // Each holiday becomes its set, its date formatted as year-month-day and its name, so any
        // time part of holidayDate does not affect the comparison.
        Assert.Equal(new[] { "HK2025 2025-01-01 New Year", "HK2025 2025-12-25 Christmas", "SG2025 2025-08-09 National Day SG" },
            holidays.Select(h => $"{h["holidaySet"]} {(DateTime)h["holidayDate"]:yyyy-MM-dd} {h["holidayName"]}").OrderBy(s => s));
        Assert.True((bool)Row(holidays, "holidaySet", "SG2025")["isHalfDay"]);
    }

    [Fact]
    public async Task Accommodations_are_defined_and_assigned_to_an_employee()
    {
        // The assignments below refer to this employee by employeeGuid.
        var employee = await Employee("ACC1");
        // The @ lets the C# keyword class serve as a property name; the list reads the field back
        // as class.
        await _client.PostOk("/api/EmployeeAccomodation/Def/create", new { accommodationCode = "DORM1", @class = "A", capacity = 4 });
        await _client.PostOk("/api/EmployeeAccomodation/Def/create", new { accommodationCode = "DORM2", @class = "B", capacity = 2 });
        await _client.PostOk("/api/EmployeeAccomodation/Def/create", new { accommodationCode = "DORM3", @class = "C" });
        // DORM2 is updated by its code in the route: class and capacity change from B and 2 to B+
        // and 3.
        await _client.PostOk("/api/EmployeeAccomodation/Def/update/DORM2", new { @class = "B+", capacity = 3, remarks = "renovated" });
        await Fails("/api/EmployeeAccomodation/Def/update/NONE", new { @class = "x" });
        await _client.PostOk("/api/EmployeeAccomodation/Def/delete/DORM3");
        // The definition list sits under accomodationdef in the reply.
        var defs = await List("/api/EmployeeAccomodation/Def/list", "accomodationdef");
        Assert.Equal(new[] { "DORM1", "DORM2" }, defs.Select(d => (string)d["accommodationCode"]).OrderBy(c => c));
        Assert.Equal("B+", (string)Row(defs, "accommodationCode", "DORM2")["class"]);
        Assert.Equal(3, (int)Row(defs, "accommodationCode", "DORM2")["capacity"]);

        // Assignments, unlike definitions, are keyed by a numeric id read from data.id of the
        // create reply.
        var first = (int)(await _client.PostOk("/api/EmployeeAccomodation/create", new { employeeGuid = employee, accommodationCode = "DORM1", roomNo = "101", rentalCost = 500.0 }))["data"]["id"];
        var second = (int)(await _client.PostOk("/api/EmployeeAccomodation/create", new { employeeGuid = employee, accommodationCode = "DORM2", roomNo = "201" }))["data"]["id"];
        // The update by id sends the whole assignment again; room 201 becomes 202 and a bed is
        // added.
        await _client.PostOk($"/api/EmployeeAccomodation/update/{second}", new { employeeGuid = employee, accommodationCode = "DORM2", roomNo = "202", bedNo = "B" });
        // No assignment with id 999 is expected to exist, so the update is refused with not found.
        await Fails("/api/EmployeeAccomodation/update/999", new { employeeGuid = employee, accommodationCode = "DORM2" });
        var rows = await List("/api/EmployeeAccomodation/list", "accomodation");
        Assert.Equal("101", (string)Row(rows, "id", first)["roomNo"]);
        Assert.Equal("202", (string)Row(rows, "id", second)["roomNo"]);
        Assert.Equal(employee, (string)Row(rows, "id", second)["employeeGuid"]);
        await _client.PostOk($"/api/EmployeeAccomodation/delete/{first}");
        // After first is deleted, the list holds exactly one assignment, which is second.
        Assert.Equal(new[] { second }, (await List("/api/EmployeeAccomodation/list", "accomodation")).Select(r => (int)r["id"]));
    }

    [Fact]
    public async Task Allowance_and_deduction_items_and_defaults_store_their_type_codes()
    {
        // Type and recurrence are sent as words in mixed case or as single letters; the list check
        // below expects each to be stored as one upper-case letter.
        await _client.PostOk("/api/EmployeeAllowanceDeduction/create", new { aditemCode = "MEAL", aditemName = "Meal", aditemType = "Allowance", recursiveType = "monthly" });
        await _client.PostOk("/api/EmployeeAllowanceDeduction/create", new { aditemCode = "LOAN", aditemName = "Loan", aditemType = "deduction", recursiveType = "once" });
        await _client.PostOk("/api/EmployeeAllowanceDeduction/create", new { aditemCode = "BONUS", aditemName = "Bonus", aditemType = "A", recursiveType = "Y" });
        // The update changes LOAN's recurrence to quarterly, which the list then shows as Q.
        await _client.PostOk("/api/EmployeeAllowanceDeduction/update/LOAN", new { aditemName = "Staff loan", aditemType = "deduction", recursiveType = "quarterly" });
        await Fails("/api/EmployeeAllowanceDeduction/update/NONE", new { aditemType = "allowance", recursiveType = "monthly" });
        await _client.PostOk("/api/EmployeeAllowanceDeduction/delete/BONUS");
        var items = await List("/api/EmployeeAllowanceDeduction/list", "allowanceDeductionItemdef");
        // Worked example: MEAL, sent as Allowance and monthly, reads back as A and M; LOAN, sent
        // as deduction and quarterly, reads back as D and Q; BONUS was deleted.
        Assert.Equal(new[] { "LOAN D Q Staff loan", "MEAL A M Meal" }, items.Select(i => $"{i["aditemCode"]} {i["aditemType"]} {i["recursiveType"]} {i["aditemName"]}").OrderBy(s => s));

        // Defaults are a separate record keyed by a numeric id; both of these belong to set GUARD
        // and name the items above by code.
        var meal = (int)(await _client.PostOk("/api/EmployeeAllowanceDeduction/Default/create", new { defaultSetCode = "GUARD", defaultItemCode = "MEAL", defaultItemType = "allowance", recursiveType = "monthly", defaultAmount = 300.0 }))["data"]["id"];
        var loan = (int)(await _client.PostOk("/api/EmployeeAllowanceDeduction/Default/create", new { defaultSetCode = "GUARD", defaultItemCode = "LOAN", defaultItemType = "deduction", recursiveType = "yearly", defaultAmount = 50.0 }))["data"]["id"];
        // The update changes meal's recurrence to once and its amount from 300 to 350.
        await _client.PostOk($"/api/EmployeeAllowanceDeduction/Default/update/{meal}", new { defaultSetCode = "GUARD", defaultItemCode = "MEAL", defaultItemType = "allowance", recursiveType = "once", defaultAmount = 350.0 });
        await Fails("/api/EmployeeAllowanceDeduction/Default/update/999", new { defaultItemType = "allowance", recursiveType = "once" });
        var defaults = await List("/api/EmployeeAllowanceDeduction/Default/list", "allowanceDeduction");
        // allowance, once and 350.0 read back as A, O and 350; the double 350 prints without
        // decimals in the interpolated string.
        Assert.Equal("A O 350", $"{Row(defaults, "id", meal)["defaultItemType"]} {Row(defaults, "id", meal)["recursiveType"]} {(double)Row(defaults, "id", meal)["defaultAmount"]}");
        // deduction and yearly read back as D and Y.
        Assert.Equal("D Y", $"{Row(defaults, "id", loan)["defaultItemType"]} {Row(defaults, "id", loan)["recursiveType"]}");
        await _client.PostOk($"/api/EmployeeAllowanceDeduction/Default/delete/{loan}");
        // Deleting loan leaves exactly meal in the default list.
        Assert.Equal(new[] { meal }, (await List("/api/EmployeeAllowanceDeduction/Default/list", "allowanceDeduction")).Select(r => (int)r["id"]));
    }

    [Fact]
    public async Task Taxation_items_are_created_read_updated_and_deleted()
    {
        // Amounts are sent as decimals; OLD is created without one.
        await _client.PostOk("/api/EmployeeTaxation/create", new { taxationCode = "SAL", taxationItemName = "Salaries", taxationPaymentAmount = 10.5m });
        await _client.PostOk("/api/EmployeeTaxation/create", new { taxationCode = "BON", taxationItemName = "Bonus", taxationPaymentAmount = 3m });
        await _client.PostOk("/api/EmployeeTaxation/create", new { taxationCode = "OLD", taxationItemName = "Old" });
        await _client.PostOk("/api/EmployeeTaxation/update/BON", new { taxationItemName = "Bonuses", taxationPaymentAmount = 4.25m });
        await Fails("/api/EmployeeTaxation/update/NONE", new { taxationItemName = "x" });
        await _client.PostOk("/api/EmployeeTaxation/delete/OLD");

        // list with a code in the route returns a single object directly under data.
        Assert.Equal("Bonuses", (string)(await _client.GetOk("/api/EmployeeTaxation/list/BON"))["data"]["taxationItemName"]);
        // Reading the deleted OLD by its code answers 400, and only the status is checked.
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.GetAsync("/api/EmployeeTaxation/list/OLD")).StatusCode);
        var rows = await List("/api/EmployeeTaxation/list", "taxation");
        // Decimal amounts print as 4.25 and 10.5 in the projection.
        Assert.Equal(new[] { "BON Bonuses 4.25", "SAL Salaries 10.5" }, rows.Select(r => $"{r["taxationCode"]} {r["taxationItemName"]} {(decimal)r["taxationPaymentAmount"]}").OrderBy(s => s));
    }

    [Fact]
    public async Task Payroll_payments_are_recorded_updated_and_deleted()
    {
        var employee = await Employee("PAY1");
        // The first payment sets the optional accounts and pay method, while the second sends only
        // the date and amount.
        var first = (int)(await _client.PostOk("/api/Payroll/create", new { employeeGuid = employee, payrollDate = "2025-01-31", amount = 1000.0, fromAccount = "CO-1", toAccount = "EMP-1", payMethod = 1 }))["data"]["id"];
        var second = (int)(await _client.PostOk("/api/Payroll/create", new { employeeGuid = employee, payrollDate = "2025-02-28", amount = 2000.0 }))["data"]["id"];
        // The update by id raises second's amount from 2000 to 2500 and adds remarks.
        await _client.PostOk($"/api/Payroll/update/{second}", new { employeeGuid = employee, payrollDate = "2025-02-28", amount = 2500.0, remarks = "with overtime" });
        // The refused update sends only an amount, to an id that is expected not to exist.
        await Fails("/api/Payroll/update/999", new { amount = 1.0 });

        var rows = await List("/api/Payroll/list", "payroll");
        // The double 1000 prints as 1000 in the interpolated string.
        Assert.Equal("1000 CO-1 EMP-1", $"{(double)Row(rows, "id", first)["amount"]} {Row(rows, "id", first)["fromAccount"]} {Row(rows, "id", first)["toAccount"]}");
        Assert.Equal("2500 with overtime", $"{(double)Row(rows, "id", second)["amount"]} {Row(rows, "id", second)["remarks"]}");
        await _client.PostOk($"/api/Payroll/delete/{first}");
        // After first is deleted, only second is left in the payroll list.
        Assert.Equal(new[] { second }, (await List("/api/Payroll/list", "payroll")).Select(r => (int)r["id"]));
    }

    [Fact]
    public async Task Identity_documents_of_an_employee_are_created_updated_and_deleted()
    {
        // Employee already creates one document for this employee, with iddocNo DOC1 and no type.
        var employee = await Employee("DOC1");
        // Documents get a numeric id from data.id; the passport also carries an expiry date.
        var passport = (int)(await _client.PostOk("/api/EmployeeProofOfIdentityDocs/create", new { employeeGuid = employee, iddocNo = "P123", iddocType = "PASSPORT", expiryDate = "2030-01-01" }))["data"]["id"];
        var visa = (int)(await _client.PostOk("/api/EmployeeProofOfIdentityDocs/create", new { employeeGuid = employee, iddocNo = "V9", iddocType = "VISA" }))["data"]["id"];
        await _client.PostOk($"/api/EmployeeProofOfIdentityDocs/update/{visa}", new { employeeGuid = employee, iddocNo = "V10", iddocType = "VISA", isDefault = false });
        await Fails("/api/EmployeeProofOfIdentityDocs/update/999", new { employeeGuid = employee, iddocNo = "x" });

        // The list is filtered to this employee's guid, so documents belonging to any other
        // employee do not enter the comparison.
        var docs = (await List("/api/EmployeeProofOfIdentityDocs/list", "proofdocs")).Where(d => (string)d["employeeGuid"] == employee).ToList();
        // The DOC1 document has no type, so its projection is DOC1 followed by a space, which Trim
        // removes; V9 was updated to V10.
        Assert.Equal(new[] { "DOC1", "P123 PASSPORT", "V10 VISA" }, docs.Select(d => $"{d["iddocNo"]} {d["iddocType"]}".Trim()).OrderBy(s => s));
        await _client.PostOk($"/api/EmployeeProofOfIdentityDocs/delete/{passport}");
        // After the delete, no document with the passport's id remains.
        Assert.DoesNotContain(await List("/api/EmployeeProofOfIdentityDocs/list", "proofdocs"), d => (int)d["id"] == passport);
    }

    [Fact]
    public async Task Overtime_rules_applications_and_details_are_kept()
    {
        // A second employee lets APP2 below carry detail rows for more than one person.
        var employee = await Employee("OT1");
        var other = await Employee("OT2");
        // Rules are keyed by code: NORMAL sets byHour and a rate, while HOL sets only a rate.
        await _client.PostOk("/api/OverTimeCompensation/def/create", new { otcompensationCode = "NORMAL", otcompensationName = "Normal", byHour = true, salaryRate = 1.5 });
        await _client.PostOk("/api/OverTimeCompensation/def/create", new { otcompensationCode = "HOL", otcompensationName = "Holiday", salaryRate = 2.0 });
        // HOL gets a new name, a salaryRate of 2.5 and a sundayRate.
        await _client.PostOk("/api/OverTimeCompensation/def/update/HOL", new { otcompensationName = "Public holiday", salaryRate = 2.5, sundayRate = 2.0 });
        await Fails("/api/OverTimeCompensation/def/update/NONE", new { otcompensationName = "x" });
        await _client.PostOk("/api/OverTimeCompensation/def/delete/NORMAL");
        var rules = await List("/api/OverTimeCompensation/def/list", "otcompensation");
        // Joining all the rules must give a single entry, so after NORMAL is deleted the list
        // holds only HOL.
        Assert.Equal("HOL Public holiday 2.5", string.Join(",", rules.Select(r => $"{r["otcompensationCode"]} {r["otcompensationName"]} {(double)r["salaryRate"]}")));

        // Approvals are keyed by otapplyCode: APP1 names the first employee as applicant with
        // status 0, while APP2 gives only a reason.
        await _client.PostOk("/api/OverTimeCompensation/Approval/create", new { otapplyCode = "APP1", applicationDate = "2025-03-01", applyingManGuid = employee, applyReason = "Event", status = 0 });
        await _client.PostOk("/api/OverTimeCompensation/Approval/create", new { otapplyCode = "APP2", applyReason = "Rush" });
        // APP1 moves to status 1 with the comment ok.
        await _client.PostOk("/api/OverTimeCompensation/Approval/update/APP1", new { applicationDate = "2025-03-01", applyingManGuid = employee, applyReason = "Event", status = 1, comment = "ok" });
        await Fails("/api/OverTimeCompensation/Approval/update/NONE", new { applyReason = "x" });
        // Details refer to an approval by otapplyCode: one for APP1, and two for APP2 with
        // different employees.
        await _client.PostOk("/api/OverTimeCompensation/Detail/create", new { otapplyCode = "APP1", employeeGuid = employee, postPointCode = "GATE", startTime = "2025-03-01T18:00:00" });
        await _client.PostOk("/api/OverTimeCompensation/Detail/create", new { otapplyCode = "APP2", employeeGuid = employee, postPointCode = "LOBBY" });
        await _client.PostOk("/api/OverTimeCompensation/Detail/create", new { otapplyCode = "APP2", employeeGuid = other, postPointCode = "LOBBY" });
        // The detail update is addressed by the approval code APP1 and adds an end time.
        await _client.PostOk("/api/OverTimeCompensation/Detail/update/APP1", new { employeeGuid = employee, postPointCode = "GATE", startTime = "2025-03-01T18:00:00", endTime = "2025-03-01T21:00:00" });
        await Fails("/api/OverTimeCompensation/Detail/update/NONE", new { employeeGuid = employee, postPointCode = "x" });
        // Delete is addressed by approval code; the check below finds no APP2 detail, so both of
        // APP2's rows are gone.
        await _client.PostOk("/api/OverTimeCompensation/Detail/delete/APP2");
        Assert.DoesNotContain(await List("/api/OverTimeCompensation/Detail/list", "overTimeDetail"), d => (string)d["otapplyCode"] == "APP2");
        // APP2's approval is removed after its details.
        await _client.PostOk("/api/OverTimeCompensation/Approval/delete/APP2");

        var approvals = await List("/api/OverTimeCompensation/Approval/list", "overTimeApproval");
        // The approval list holds only APP1, now with status 1 and the comment ok.
        Assert.Equal("APP1 1 ok", string.Join(",", approvals.Select(a => $"{a["otapplyCode"]} {a["status"]} {a["comment"]}")));
        var details = await List("/api/OverTimeCompensation/Detail/list", "overTimeDetail");
        // One detail remains: APP1 for the first employee at GATE, with the end time set by the
        // update read back as 21:00.
        Assert.Equal($"APP1 {employee} GATE 21:00", string.Join(",", details.Select(d => $"{d["otapplyCode"]} {d["employeeGuid"]} {d["postPointCode"]} {(DateTime)d["endTime"]:HH:mm}")));
    }
}
