/*
 * Drives the HTTP API end to end through an in-memory test host. A theory runs the same create,
 * update, page, filter, delete and lookup sequence against each of the three admin routes, after
 * checking that a caller without the Create permission is forbidden. A second test checks that the
 * sample routes count hospitals: one route is open to anyone, and the other refuses anonymous
 * callers. Requests sign in by sending the user and permission headers that the host reads.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace QuaviNia.XTime.Hospital.Tests;

public class HospitalApiTests
{
    /// <summary>
    /// xUnit builds a new class instance per test, so each test gets its own host and an empty
    /// singleton store. The counts asserted below depend on that.
    /// </summary>
    private readonly WebApplicationFactory<Program> _factory = new();

    [Theory]
    [InlineData("/api/admin/hospitals", "Hospitals")]
    [InlineData("/api/admin/hospital-departments", "Departments")]
    [InlineData("/api/admin/hospital-doctors", "Doctors")]
    public async Task AdminAreaKeepsItsItems(string url, string entity)
    {
        var permission = $"Hospital.Admin.{entity}";
        var client = SignIn(permission);
        Assert.Equal(HttpStatusCode.Forbidden, (await client.PostAsJsonAsync(url, new { name = "A" })).StatusCode);
        client = SignIn($"{permission}, {permission}.Create, {permission}.Update, {permission}.Delete");

        Assert.Contains("Name is required.", await TextAsync(client.PostAsJsonAsync(url, new { name = " " })));
        var first = Id(await TextAsync(client.PostAsJsonAsync(url, new { name = "Cardiology" })));
        var second = Id(await TextAsync(client.PostAsJsonAsync(url, new { name = "Neurology" })));
        Assert.Contains(first, await TextAsync(client.PutAsJsonAsync($"{url}/{first}", new { name = "Oncology" })));
        // After the rename, names sort as Neurology then Oncology, so page 2 of size 1 holds
        // Oncology out of a total of 2.
        var page = await TextAsync(client.GetAsync($"{url}/page?PageIndex=2&PageSize=1"));
        Assert.Contains("""{"totalCount":2,"items":[{"name":"Oncology",""", page);
        // PageSize 0 is clamped to 1, and only Neurology contains "Neuro".
        var filtered = await TextAsync(client.GetAsync($"{url}/page?Name=Neuro&PageSize=0"));
        Assert.Contains("""{"totalCount":1,"items":[{"name":"Neurology",""", filtered);
        Assert.Contains(second, await TextAsync(client.DeleteAsync($"{url}/{second}")));
        Assert.Contains($"{entity} not found.", await TextAsync(client.GetAsync($"{url}/{second}")));
    }

    [Fact]
    public async Task SampleRoutesCountTheHospitals()
    {
        var admin = SignIn("Hospital.Admin.Hospitals,Hospital.Admin.Hospitals.Create");
        await TextAsync(admin.PostAsJsonAsync("/api/admin/hospitals", new { name = "A" }));
        var client = _factory.CreateClient();
        Assert.Equal("""{"value":1}""", await TextAsync(client.GetAsync("/api/Hospital/sample")));
        Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync("/api/Hospital/sample/authorized")).StatusCode);
        Assert.Equal("""{"value":1}""", await TextAsync(admin.GetAsync("/api/Hospital/sample/authorized")));
    }

    private HttpClient SignIn(string permissions)
    {
        var client = _factory.CreateClient();
        client.DefaultRequestHeaders.Add("X-User", "admin");
        client.DefaultRequestHeaders.Add("X-Permission", permissions);
        return client;
    }

    private static string Id(string response)
    {
        return JsonNode.Parse(response)!["data"]!["id"]!.ToString();
    }

    private static async Task<string> TextAsync(Task<HttpResponseMessage> request)
    {
        return await (await request).EnsureSuccessStatusCode().Content.ReadAsStringAsync();
    }
}
