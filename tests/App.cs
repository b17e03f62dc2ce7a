// Runs the program as Main joins it, against the PostgreSQL that postgres.sh brings up, and sends
// its requests with tokens from the sign-in stand-in.
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

internal static class App
{
    internal const string MenuId = "11111111-1111-1111-1111-111111111111";
    internal const string FullRole = "22222222-2222-2222-2222-222222222222";
    internal const string NoneRole = "33333333-3333-3333-3333-333333333333";

    /// <summary>
    /// One factory serves the whole test assembly, so the program starts once and every test shares
    /// its database and the static Config.config. The assembly attribute above makes the tests run
    /// one at a time because of this.
    /// </summary>
    internal static readonly WebApplicationFactory<Program> Factory = new WebApplicationFactory<Program>();

    /// <summary>
    /// Gives 32 hex digits without hyphens, used as slugs and search text so a test does not match
    /// rows that other tests or earlier runs left in the shared database.
    /// </summary>
    internal static string Fresh() => Guid.NewGuid().ToString("N");

    /// <summary>
    /// The key comes from the running program's configuration, so the token is signed with the key
    /// the program checks. Each token gets a new random user id, so two clients of the same role
    /// act as different users.
    /// </summary>
    internal static string Token(string roleId) =>
        SignInStub.Mint(Factory.Services.GetRequiredService<IConfiguration>()["Keys:MyKey"], Guid.NewGuid().ToString(), "tester", roleId);

    internal static HttpClient Client(string roleId)
    {
        HttpClient client = Factory.CreateClient();
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Token(roleId));
        client.DefaultRequestHeaders.Add("MenuId", MenuId);
        return client;
    }

    /// <summary>
    /// Outcomes come back as statusCode text in the body, so EnsureSuccessStatusCode throws only on
    /// HTTP-level failures such as a model validation 400. Tests that expect those failures call
    /// the client directly.
    /// </summary>
    internal static async Task<JsonElement> Send(HttpClient client, HttpMethod method, string path, object body, params (string Name, string Value)[] headers)
    {
        var request = new HttpRequestMessage(method, "api/v1/Page" + path);
        if (body != null) request.Content = JsonContent.Create(body);
        foreach (var header in headers) request.Headers.Add(header.Name, header.Value);
        HttpResponseMessage response = await client.SendAsync(request);
        response.EnsureSuccessStatusCode();
        return JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;
    }

    internal static Task<JsonElement> Add(HttpClient client, string title, string slug, string content = "Body") =>
        Send(client, HttpMethod.Post, "", new { Title = title, Slug = slug, Content = content });

    internal static Task<JsonElement> Update(HttpClient client, string id, string title, string slug) =>
        Send(client, HttpMethod.Put, "", new { Id = id, Title = title, Slug = slug, Content = "Changed" });

    /// <summary>
    /// Paging, language and search are sent as request headers, with PageNo and Language fixed at
    /// 0.
    /// </summary>
    internal static Task<JsonElement> List(HttpClient client, string search, int pageSize = 10) =>
        Send(client, HttpMethod.Get, "", null, ("PageSize", pageSize.ToString()), ("PageNo", "0"), ("Language", "0"), ("Search", search));

    internal static Task<JsonElement> GetById(HttpClient client, string id) => Send(client, HttpMethod.Get, "/GetPageById", null, ("Id", id));

    internal static Task<JsonElement> Delete(HttpClient client, string id) => Send(client, HttpMethod.Delete, "", null, ("Id", id));

    internal static async Task<string> AddedId(HttpClient client, string slug) =>
        (await Add(client, "Page " + slug, slug)).Data().GetProperty("id").GetString();

    internal static string Status(this JsonElement response) => response.GetProperty("statusCode").GetString();

    internal static JsonElement Data(this JsonElement response) => response.GetProperty("data");
}
