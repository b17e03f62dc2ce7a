/*
 * Checks the rules around the page operations: token checks, role permissions, required fields,
 * slug uniqueness, unknown ids, error logging, an unreachable database, paging with page size zero
 * and upload extension checks. Most tests use App's helpers with a client that holds every
 * permission. Some tests read the database or the shared Config.config directly to see what was
 * stored and what was not.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using fendeFen.Helpers;
using Microsoft.AspNetCore.Http;
using seltaVex.TranslationResource;
using Xunit;

public class PageRuleTests
{
    private readonly HttpClient _Client = App.Client(App.FullRole);

    [Fact]
    public async Task Requests_WithoutAValidToken_AreRefused()
    {
        HttpClient client = App.Factory.CreateClient();
        Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync("api/v1/Page")).StatusCode);

        string token = App.Token(App.FullRole);
        // Replacing the first signature character with a different one keeps the token well formed
        // but breaks its HMAC-SHA256 signature, so this token must be refused too.
        int signature = token.LastIndexOf('.') + 1;
        string forged = token.Substring(0, signature) + (token[signature] == 'A' ? 'B' : 'A') + token.Substring(signature + 1);
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", forged);
        Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync("api/v1/Page")).StatusCode);
    }

    [Fact]
    public async Task RoleWithoutPermissions_IsForbiddenToWriteAndGetsFalseFlags()
    {
        HttpClient client = App.Client(App.NoneRole);
        string slug = App.Fresh();
        // The client with full permissions creates the page, and the client without permissions
        // then tries to add, update and delete.
        string id = await App.AddedId(_Client, slug);

        Assert.Equal("403", (await App.Add(client, "Denied", App.Fresh())).Status());
        Assert.Equal("403", (await App.Update(client, id, "Denied", slug)).Status());
        Assert.Equal("403", (await App.Delete(client, id)).Status());

        var list = (await App.List(client, slug)).Data();
        Assert.False(list.GetProperty("newPermission").GetBoolean());
        Assert.False(list.GetProperty("updatePermission").GetBoolean());
        Assert.False(list.GetProperty("deletePermission").GetBoolean());
        // The page still answers after the refused delete and update.
        Assert.Equal("200", (await App.GetById(_Client, id)).Status());
    }

    [Fact]
    public async Task Add_RequiresTitleSlugAndContentAndASlugNoPageEverHeld()
    {
        string deletedSlug = App.Fresh(), slug = App.Fresh();
        // The deleted page's row stays stored, so its slug remains taken.
        await App.Delete(_Client, await App.AddedId(_Client, deletedSlug));

        // Each body leaves one field empty, and the framework's model validation answers HTTP 400
        // with its "field is required" text.
        foreach (var (field, missing) in new[] { ("Title", new { Title = "", Slug = slug, Content = "Body" }), ("Slug", new { Title = "Title", Slug = "", Content = "Body" }), ("Content", new { Title = "Title", Slug = slug, Content = "" }) })
        {
            HttpResponseMessage refused = await _Client.PostAsJsonAsync("api/v1/Page", missing);
            Assert.Equal(HttpStatusCode.BadRequest, refused.StatusCode);
            Assert.Contains($"The {field} field is required.", await refused.Content.ReadAsStringAsync());
        }
        var usedSlug = await App.Add(_Client, "Title", deletedSlug);
        Assert.Equal("400", usedSlug.Status());
        Assert.Equal(Messages.PageSlugAlreadyExists, usedSlug.GetProperty("message").GetString());

        // Only the one deleted row holds the old slug, and none of the refused bodies left a row
        // behind.
        using var db = new ConfigurationHelper().GetConnection();
        Assert.Equal(1, db.Page.Count(x => x.Slug == deletedSlug));
        Assert.False(db.Page.Any(x => x.Slug == slug || x.Title == "Title"));
    }

    [Fact]
    public async Task Update_OfAnUnknownPage_IsABadRequest()
    {
        Assert.Equal("400", (await App.Update(_Client, Guid.NewGuid().ToString(), "Title", App.Fresh())).Status());
    }

    [Fact]
    public async Task Add_ThatTheDatabaseRefuses_IsLoggedAndAnswersItsErrorId()
    {
        string slug = App.Fresh();
        // The title holds a NUL character, which the test expects the database to refuse when
        // saving.
        var failed = await App.Add(_Client, "Bad\0title", slug);

        Assert.Equal("500", failed.Status());
        string message = failed.GetProperty("message").GetString();
        Assert.Contains("Error ID:", message);
        Assert.Equal(message, Assert.Single(failed.GetProperty("error").EnumerateArray()).GetString());
        // The message ends with the error-log row's Id after "Error ID:". Common.GetErrorLog
        // clears the tracked changes before saving that row, so the failed page is not saved along
        // with it.
        Guid errorId = Guid.Parse(message.Substring(message.IndexOf("Error ID:") + "Error ID:".Length));
        using var db = new ConfigurationHelper().GetConnection();
        Assert.NotNull(db.ErrorLogs.Find(errorId));
        Assert.False(db.Page.Any(x => x.Slug == slug));
    }

    [Fact]
    public async Task Request_WhenTheDatabaseCannotBeReached_AnswersBadRequestWithoutAStackTrace()
    {
        // Config.config is the running program's configuration, so this change points the next
        // request's connection at port 1, where no database answers. The finally block restores
        // the setting, and the tests run one at a time.
        var config = seltaVex.Infrastructure.Config.config;
        string connection = config["ConnectionDB:DefaultConnection"];
        config["ConnectionDB:DefaultConnection"] = connection + ";Port=1";
        try
        {
            HttpResponseMessage response = await _Client.GetAsync("api/v1/Page");
            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
            string body = await response.Content.ReadAsStringAsync();
            // The body names the inner error but holds no stack frames, which would begin with "
            // at ".
            Assert.Contains("Inner Error:", body);
            Assert.DoesNotContain("   at ", body);
        }
        finally
        {
            config["ConnectionDB:DefaultConnection"] = connection;
        }
    }

    [Fact]
    public async Task List_WithPageSizeZero_AnswersEveryMatch()
    {
        string tag = App.Fresh();
        await App.AddedId(_Client, tag + "a");
        await App.AddedId(_Client, tag + "b");

        // A page size of 0 lists every match, because Helper.RecordCount turns 0 into
        // int.MaxValue.
        var list = (await App.List(_Client, tag, pageSize: 0)).Data();
        Assert.Equal(2, list.GetProperty("pageListViewModels").GetArrayLength());
    }

    [Fact]
    public void FileExtensionValidation_AllowsListedExtensionsInAnyCase()
    {
        _ = App.Factory.Services; // starts the program, whose Main sets Config.config
        var helper = new ConfigurationHelper();
        // An allowed extension gives a result with a null statusCode, and the upper-case .PNG
        // shows that case does not matter.
        Assert.Null(helper.FileExtensionValidation(new FormFile(Stream.Null, 0, 0, "file", "photo.PNG")).statusCode);

        var refused = helper.FileExtensionValidation(new FormFile(Stream.Null, 0, 0, "file", "notes.txt"));
        // A refused extension gives statusCode "331" along with the message from the
        // MarketPlace:ImageErrorMessage setting.
        Assert.Equal("331", refused.statusCode);
        Assert.Equal(seltaVex.Infrastructure.Config.config["MarketPlace:ImageErrorMessage"], refused.message);
    }
}
