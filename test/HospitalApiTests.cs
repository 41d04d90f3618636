using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace QuaviNia.XTime.Hospital.Tests;

public class HospitalApiTests
{
    private readonly WebApplicationFactory<Program> _factory = new();

    [Fact]
    public async Task SampleRoutesCountTheHospitals()
    {
        var hospital = new Hospitals { Id = Guid.NewGuid(), Name = "Central" };
        _factory.Services.GetRequiredService<HospitalStore>().Hospitals[hospital.Id] = hospital;
        var client = _factory.CreateClient();

        Assert.Equal(1, (await ReadAsync(await client.GetAsync("/api/Hospital/sample"))).GetProperty("value").GetInt32());
        var anonymous = await client.GetAsync("/api/Hospital/sample/authorized");
        Assert.Equal(HttpStatusCode.Unauthorized, anonymous.StatusCode);
        client.DefaultRequestHeaders.Add("X-User", "admin");
        Assert.Equal(1, (await ReadAsync(await client.GetAsync("/api/Hospital/sample/authorized"))).GetProperty("value").GetInt32());
    }

    private static async Task<JsonElement> ReadAsync(HttpResponseMessage response)
    {
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<JsonElement>();
    }
}
