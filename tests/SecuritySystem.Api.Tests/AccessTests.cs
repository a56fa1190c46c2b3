/*
 * Checks the bearer-token rule on one protected endpoint. The test sends the status delete three
 * ways that must be refused, then confirms the status is still listed through the anonymous list
 * endpoint. Only after that does it delete with a valid token and verify the status is gone.
 */
using System.Net;
using System.Net.Http.Headers;
using Xunit;

namespace SecuritySystem.Api.Tests;

public class AccessTests : IClassFixture<ApiFactory>
{
    private readonly ApiFactory _factory;

    public AccessTests(ApiFactory factory) => _factory = factory;

    private async Task<HttpResponseMessage> DeleteStatus(int id, string token)
    {
        var request = new HttpRequestMessage(HttpMethod.Post, $"/api/EmployeeStatus/delete/{id}");
        // A null token sends no Authorization header at all, which is the anonymous case.
        if (token != null)
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
        return await _factory.CreateClient().SendAsync(request);
    }

    [Fact]
    public async Task A_protected_endpoint_needs_a_valid_token_and_an_anonymous_one_does_not()
    {
        // The refused cases are no token, a token signed with a different key, and a token that
        // expired five minutes ago.
        var refused = new[]
        {
            null,
            ApiFactory.Token("tester", null, secret: "another-secret-0123456789-0123456789-abcdef"),
            ApiFactory.Token("tester", null, expires: DateTime.UtcNow.AddMinutes(-5)),
        };
        foreach (var token in refused)
        {
            var response = await DeleteStatus(2, token);
            Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
            // A refusal answers with status 401, while the body's first error code reads Error403.
            Assert.Equal("Error403", (string)(await response.Json())["errorList"][0]["errorCode"]);
        }

        var list = await _factory.CreateClient().GetOk("/api/EmployeeStatus/list");
        Assert.Contains(list["data"]["status"], s => (int)s["statusId"] == 2);

        // This step must come after the refused attempts. Seeing status 2 still listed is what
        // proves those attempts deleted nothing.
        Assert.Equal(HttpStatusCode.OK, (await DeleteStatus(2, ApiFactory.Token("tester", null))).StatusCode);
        list = await _factory.CreateClient().GetOk("/api/EmployeeStatus/list");
        Assert.DoesNotContain(list["data"]["status"], s => (int)s["statusId"] == 2);
    }
}
