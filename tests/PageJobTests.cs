/*
 * Runs the page operations end to end with a role that holds every permission: add, list by search
 * text, get by id, update and delete. Each test creates its own pages under fresh slugs and reads
 * the results back through the API. The delete test also opens the database through
 * ConfigurationHelper to inspect the stored row. xUnit builds a new instance for each test, so
 * each test gets its own client and caller.
 */
using System.Net;
using System.Net.Http.Json;
using fendeFen.Helpers;
using seltaVex.TranslationResource;
using Xunit;

public class PageJobTests
{
    private readonly HttpClient _Client = App.Client(App.FullRole);

    [Fact]
    public async Task Add_SavesActivePageUnderCallersName()
    {
        string slug = App.Fresh();
        var added = await App.Add(_Client, "Added " + slug, slug);
        Assert.Equal("201", added.Status());

        var saved = (await App.GetById(_Client, added.Data().GetProperty("id").GetString())).Data();
        Assert.Equal(slug, saved.GetProperty("slug").GetString());
        Assert.True(saved.GetProperty("active").GetBoolean());
        // The caller's UserName claim, "tester" as App.Token mints it, is saved as the inserting
        // user's name.
        Assert.Equal("tester", saved.GetProperty("userNameInsert").GetString());
    }

    [Fact]
    public async Task List_FindsPagesByTitleWithCallersFlags()
    {
        string slug = App.Fresh();
        string id = await App.AddedId(_Client, slug);

        // The fresh slug is part of the title "Page <slug>", so exactly one page matches this
        // search.
        var list = await App.List(_Client, slug);
        Assert.Equal("200", list.Status());
        var row = Assert.Single(list.Data().GetProperty("pageListViewModels").EnumerateArray());
        Assert.Equal(id, row.GetProperty("id").GetString());
        Assert.Equal(1, list.Data().GetProperty("totalRecord").GetInt32());
        Assert.True(list.Data().GetProperty("newPermission").GetBoolean());
        Assert.True(list.Data().GetProperty("updatePermission").GetBoolean());
        Assert.True(list.Data().GetProperty("deletePermission").GetBoolean());

        // A search that matches nothing answers statusCode 404 instead of an empty list.
        Assert.Equal("404", (await App.List(_Client, App.Fresh())).Status());
    }

    [Fact]
    public async Task GetById_AnswersThePageOrNotFound()
    {
        string slug = App.Fresh();
        string id = await App.AddedId(_Client, slug);

        var page = await App.GetById(_Client, id);
        Assert.Equal("200", page.Status());
        Assert.Equal(slug, page.Data().GetProperty("slug").GetString());
        Assert.Equal("404", (await App.GetById(_Client, Guid.NewGuid().ToString())).Status());
    }

    [Fact]
    public async Task Update_ChangesThePageButNotToAnotherPagesSlug()
    {
        string slug = App.Fresh(), otherSlug = App.Fresh(), newSlug = App.Fresh();
        string id = await App.AddedId(_Client, slug);
        await App.AddedId(_Client, otherSlug);

        Assert.Equal("200", (await App.Update(_Client, id, "Renamed", newSlug)).Status());
        var page = (await App.GetById(_Client, id)).Data();
        Assert.Equal("Renamed", page.GetProperty("title").GetString());
        Assert.Equal(newSlug, page.GetProperty("slug").GetString());
        Assert.Equal("Changed", page.GetProperty("content").GetString());

        // Moving to a slug that another page holds is refused with 400, and the slug set by the
        // earlier update stays in place.
        var taken = await App.Update(_Client, id, "Renamed", otherSlug);
        Assert.Equal("400", taken.Status());
        Assert.Equal(Messages.PageSlugAlreadyExists, taken.GetProperty("message").GetString());
        Assert.Equal(newSlug, (await App.GetById(_Client, id)).Data().GetProperty("slug").GetString());

        // An empty title fails model validation at the HTTP level, so the request goes straight to
        // the client instead of through App.Send, and the stored title stays unchanged.
        var noTitle = await _Client.PutAsJsonAsync("api/v1/Page", new { Id = id, Title = "", Slug = newSlug, Content = "Changed" });
        Assert.Equal(HttpStatusCode.BadRequest, noTitle.StatusCode);
        Assert.Equal("Renamed", (await App.GetById(_Client, id)).Data().GetProperty("title").GetString());
    }

    [Fact]
    public async Task Delete_KeepsTheRowInactiveAndHidesIt()
    {
        string slug = App.Fresh();
        string id = await App.AddedId(_Client, slug);
        string creator = (await App.GetById(_Client, id)).Data().GetProperty("userIdInsert").GetString();

        // A second client deletes the page; its token carries another random user id, so the
        // deleter differs from the creator.
        Assert.Equal("200", (await App.Delete(App.Client(App.FullRole), id)).Status());
        // After deletion the row is still stored, marked inactive, with a delete date and the
        // deleting user's id.
        using (var db = new ConfigurationHelper().GetConnection())
        {
            var row = db.Page.Single(x => x.Id == Guid.Parse(id));
            Assert.False(row.Active);
            Assert.NotEqual(default, row.DeleteDate);
            Assert.Equal(creator, row.UserIdInsert);
            Assert.NotNull(row.UserIdDelete);
            Assert.NotEqual(creator, row.UserIdDelete);
        }
        Assert.Equal("404", (await App.List(_Client, slug)).Status());
        Assert.Equal("404", (await App.GetById(_Client, id)).Status());
        // Deleting a page that is already deleted answers 400.
        Assert.Equal("400", (await App.Delete(_Client, id)).Status());
    }
}
