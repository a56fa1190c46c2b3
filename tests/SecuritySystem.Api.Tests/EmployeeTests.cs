/*
 * Exercises the employee endpoints over HTTP, using clients from one shared ApiFactory: some are
 * signed in under different users and one is anonymous. The replies are checked for create, view,
 * list, search, update, delete and upload, and the audit user of a record is read back from the
 * database through the factory's services. The fixture is shared by every test in the class, so
 * records from one test can appear in another's lists. For that reason, lookups go by each
 * record's own GUID and the search test uses a random tag.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using SecuritySystem.Api.DataProviders;
using Xunit;

namespace SecuritySystem.Api.Tests;

/// <summary>Employee master records (api/employees): create, view, list, search, update, delete and picture upload.</summary>
public class EmployeeTests : IClassFixture<ApiFactory>
{
    private const string Url = "/api/employees";
    private readonly ApiFactory _factory;

    public EmployeeTests(ApiFactory factory) => _factory = factory;

    /// <summary>
    /// Returns the reply's data object, which carries the new employeeGuid that later calls use to
    /// address the record.
    /// </summary>
    private static async Task<JObject> Create(HttpClient client, object body) => (JObject)(await client.PostOk($"{Url}/create", body))["data"];

    /// <summary>
    /// Reads the stored audit user straight from the database. A new scope is opened to resolve the
    /// data context, and Single throws unless exactly one employee has the GUID.
    /// </summary>
    private string UpdateMan(string employeeGuid)
    {
        using var scope = _factory.Services.CreateScope();
        return scope.ServiceProvider.GetRequiredService<ApiDataContext>().EmployeeMasters.Single(e => e.EmployeeGuid == Guid.Parse(employeeGuid)).UpdateMan;
    }

    [Fact]
    public async Task Employee_master_is_created_viewed_listed_updated_and_deleted_with_the_audit_user()
    {
        // As the check below expects, records written by the default signed-in client are audited
        // as "tester".
        var signedIn = _factory.SignedIn();
        var chan = await Create(signedIn, new
        {
            EmployeeCode = "E001", StatusId = 1, FirstName = "Chan", LastName = "Tai Man",
            AddressDetail = new { CRecCode = "HR", Add1 = "1 Queen's Road", CountryCode = "HK", StateProvinceCode = "HKI", CountyCode = "CW" },
            proofdetail = new { IddocNo = "A1234567", IddocType = "HKID" }
        });
        // The client without sign-in gets 401 and nothing is stored, so E002 is still free for the
        // signed-in client to create next.
        var anonymous = await _factory.CreateClient().PostAsJsonAsync($"{Url}/create", new { EmployeeCode = "E002", StatusId = 1, FirstName = "Lee" });
        Assert.Equal(HttpStatusCode.Unauthorized, anonymous.StatusCode);
        var lee = await Create(signedIn, new { EmployeeCode = "E002", StatusId = 1, FirstName = "Lee" });
        // Signing in under another name makes that name the audit user of whatever this client
        // writes.
        var wongClient = _factory.SignedIn(null, "wong@example.com");
        var wong = await Create(wongClient, new { EmployeeCode = "E003", StatusId = 1, FirstName = "Wong" });
        string chanGuid = (string)chan["employeeGuid"], leeGuid = (string)lee["employeeGuid"];
        Assert.Equal("tester", UpdateMan(chanGuid));
        Assert.Equal("wong@example.com", UpdateMan((string)wong["employeeGuid"]));

        var view = (await signedIn.GetOk($"{Url}/employee/{chanGuid}"))["data"];
        Assert.Equal("1 Queen's Road", (string)view["addressModel"]["add1"]);
        // The view turns the stored country, state and county codes into their names inside
        // addressModel.countryDetail.
        Assert.Equal(new[] { "Hong Kong", "Hong Kong Island", "Central and Western" },
            new[] { "countryName", "stateProvinceName", "countyName" }.Select(n => (string)view["addressModel"]["countryDetail"][n]));
        Assert.Equal("A1234567", (string)view["proofModel"]["iddocNo"]);
        // An employee created without proofdetail still has a proofModel in its view, with id 0.
        Assert.Equal(0, (int)(await signedIn.GetOk($"{Url}/employee/{leeGuid}"))["data"]["proofModel"]["id"]);

        // An update by another user moves the audit user of Lee's record from "tester" to that
        // user.
        await wongClient.PostOk($"{Url}/update/{leeGuid}", new { EmployeeCode = "E002", StatusId = 2, FirstName = "Lee", LastName = "Siu Ming" });
        Assert.Equal("wong@example.com", UpdateMan(leeGuid));
        await signedIn.PostOk($"{Url}/delete/{chanGuid}");
        var list = (JArray)(await signedIn.GetOk($"{Url}/employee/list"))["data"]["employees"];
        Assert.DoesNotContain(list, e => (string)e["employeeGuid"] == chanGuid);
        var stored = list.Single(e => (string)e["employeeGuid"] == leeGuid);
        Assert.Equal(("Siu Ming", 2), ((string)stored["lastName"], (int)stored["statusId"]));
    }

    [Fact]
    public async Task Updateemployee_links_a_new_address_then_updates_it_and_the_document()
    {
        var client = _factory.SignedIn();
        var guid = (string)(await Create(client, new { EmployeeCode = "E010", StatusId = 1, FirstName = "Ho", proofdetail = new { IddocNo = "B1", IddocType = "HKID" } }))["employeeGuid"];

        // The first pass links an address to an employee created without one, and the second pass
        // changes that same address and the document. KLN is expected to resolve to Kowloon.
        foreach (var (add1, docNo) in new[] { ("9 Nathan Road", "B2"), ("10 Nathan Road", "B3") })
            await client.PostOk($"{Url}/updateemployee/{guid}", new
            {
                EmployeeCode = "E010", StatusId = 1, FirstName = "Ho",
                AddressDetail = new { Add1 = add1, CountryCode = "HK", StateProvinceCode = "KLN" },
                proofdetail = new { IddocNo = docNo, IddocType = "Passport" }
            });

        var view = (await client.GetOk($"{Url}/employee/{guid}"))["data"];
        Assert.True((int)view["homeAddressId"] > 0);
        Assert.Equal(("10 Nathan Road", "Kowloon", "B3"), ((string)view["addressModel"]["add1"], (string)view["addressModel"]["countryDetail"]["stateProvinceName"], (string)view["proofModel"]["iddocNo"]));
    }

    [Fact]
    public async Task Employee_and_staff_search_return_only_the_matching_employees()
    {
        var client = _factory.SignedIn();
        // The eight-character tag keeps names and department codes unique among employees left by
        // other tests, so Single and Empty below see only this test's two records.
        var tag = Guid.NewGuid().ToString("N")[..8];
        var guard = (string)(await Create(client, new { EmployeeCode = $"G{tag}", StatusId = 1, FirstName = $"Guard{tag}", EmployeeType = "Guard", CurrenetDepartmentCode = $"OPS{tag}" }))["employeeGuid"];
        await Create(client, new { EmployeeCode = $"S{tag}", StatusId = 2, FirstName = $"Staff{tag}", EmployeeType = "Office", CurrenetDepartmentCode = $"ADM{tag}" });

        var employees = (JArray)(await client.GetOk($"{Url}/employee/Search?Name=Guard{tag}&Status=Active"))["data"]["employees"];
        Assert.Equal(guard, (string)employees.Single()["employeeGuid"]);
        var staff = (JArray)(await client.GetOk($"{Url}/staff/Search?Department=OPS{tag}"))["data"]["employees"];
        // The staff row joins first and last name, so with no last name given the expected name
        // ends in a space.
        Assert.Equal(($"Guard{tag} ", "Guard"), ((string)staff.Single()["name"], (string)staff.Single()["employeeType"]));
        Assert.Empty((JArray)(await client.GetOk($"{Url}/employee/Search?Name=Guard{tag}&Status=InActive"))["data"]["employees"]);
    }

    [Fact]
    public async Task An_unknown_employee_is_refused_as_not_found()
    {
        var client = _factory.SignedIn();
        var unknown = Guid.NewGuid();
        // The array is built from awaited calls, so both requests are sent before the loop runs.
        // Each must then fail in the same way.
        foreach (var response in new[] { await client.GetAsync($"{Url}/employee/{unknown}"), await client.PostAsync($"{Url}/update/{unknown}", JsonContent.Create(new { FirstName = "X" })) })
        {
            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
            // The unknown GUID comes back as 400 with "NotFound" in the body, not as 404.
            Assert.Contains("NotFound", await response.Content.ReadAsStringAsync());
        }
    }

    [Fact]
    public async Task Upload_stores_images_and_pdfs_served_at_their_url_and_ignores_other_types()
    {
        var client = _factory.SignedIn();
        // Sends one file as multipart form data under the field "file", with "badge" as
        // AltAttribute. It expects 200 and returns the pictures array from the reply.
        async Task<JArray> Upload(byte[] bytes, string name, string type)
        {
            var file = new ByteArrayContent(bytes);
            file.Headers.ContentType = new MediaTypeHeaderValue(type);
            var form = new MultipartFormDataContent { { file, "file", name }, { new StringContent("badge"), "AltAttribute" } };
            var response = await client.PostAsync($"{Url}/upload", form);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return (JArray)(await response.Json())["data"]["pictures"];
        }

        // Both accepted types are checked alike: one picture comes back with the alt text, and
        // fetching its imageUrl returns exactly the bytes that were sent.
        foreach (var (bytes, name, type) in new[] { (new byte[] { 0x89, 0x50, 0x4E, 0x47, 1, 2, 3 }, "photo.png", "image/png"), ("%PDF-1.4 permit"u8.ToArray(), "permit.pdf", "application/pdf") })
        {
            var picture = (await Upload(bytes, name, type)).Single();
            Assert.Equal("badge", (string)picture["altAttribute"]);
            Assert.Equal(bytes, await client.GetByteArrayAsync((string)picture["imageUrl"]));
        }
        // A text/plain file is still answered with 200, but no picture comes back.
        Assert.Empty(await Upload("notes"u8.ToArray(), "notes.txt", "text/plain"));
    }
}
