/*
 * Browser tests of the AutoComplete demo pages, plus one plain HTTP test and one out-of-process
 * test. Each browser test opens a page through the shared site fixture and types into the
 * autocomplete input. It checks the visible suggestion items and ends by asserting that the errors
 * list returned with the page is empty.
 */
using System.Diagnostics;
using Microsoft.Playwright;
using Xunit;
using static Microsoft.Playwright.Assertions;

namespace YUIAspNet.Tests;

[Collection("Site")]
public class AutoCompleteTests(Site site)
{
    /// <summary>
    /// PressSequentiallyAsync sends one key event per character, as a typist would. Items is a lazy
    /// locator for the visible entries, so Expect retries against it until the list settles.
    /// </summary>
    async Task<(IPage Page, List<string> Errors, ILocator Items)> TypeAsync(string path, string text)
    {
        var (page, errors) = await site.OpenAsync("AutoComplete/" + path);
        await page.Locator("input.yui-ac-input").PressSequentiallyAsync(text);
        return (page, errors, page.Locator(".yui-ac-content li:visible"));
    }

    [Fact]
    public async Task LocalDataListsTheMatchingRowsAndFillsThePickedOne()
    {
        var (page, errors, items) = await TypeAsync("AutoComplete_LocalData.aspx", "test");
        await Expect(items).ToHaveTextAsync(new[] { "test", "test 1", "test 2", "test 3" });
        await items.Nth(2).ClickAsync();
        await Expect(page.Locator("input.yui-ac-input")).ToHaveValueAsync("test 2");
        Assert.Empty(errors);
    }

    [Fact]
    public async Task RemoteDataAsksTheHandlerWhileTheLoadingImageShows()
    {
        var (page, errors) = await site.OpenAsync("AutoComplete/AutoComplete_RemoteData.aspx");
        string url = null;
        // The route is added before typing so the handler request is caught. It records the URL
        // and holds the request for a second, which leaves time to see the loading image before
        // the answer arrives.
        await page.RouteAsync("**/LanguageHandler.asmx?*", async route =>
        {
            url = route.Request.Url;
            await Task.Delay(1000);
            await route.ContinueAsync();
        });
        await page.Locator("input.yui-ac-input").PressSequentiallyAsync("Ger");
        var loading = page.Locator("img[id$=_loading]");
        await Expect(loading).ToBeVisibleAsync();
        var items = page.Locator(".yui-ac-content li:visible");
        await Expect(items.First).ToHaveTextAsync("German");
        await Expect(loading).ToBeHiddenAsync();
        Assert.Equal(5, await items.CountAsync());
        Assert.All(await items.AllInnerTextsAsync(), t => Assert.StartsWith("German", t));
        // The query string carries the typed text, the maxItems of 5 that the count above also
        // checks, and the autoCompleteCode.
        Assert.EndsWith("LanguageHandler.asmx?query=Ger&maxItems=5&autoCompleteCode=autoComplete", url);
        Assert.Empty(errors);
    }

    [Fact]
    public async Task CustomFormatShowsTheNativeNameThroughThePageFormatter()
    {
        var (_, errors, items) = await TypeAsync("CustomFormat.aspx", "Ger");
        await Expect(items.First).ToHaveTextAsync("German (Deutsch)");
        Assert.Empty(errors);
    }

    [Fact]
    public async Task DummyHandlerAnswersMaxItemsRowsAfterThreeSeconds()
    {
        var watch = Stopwatch.StartNew();
        // A plain HTTP request with no browser; maxItems=3 must give rows q0, q1 and q2 in the
        // local data source format with the single field value.
        var body = await site.Http.GetStringAsync(site.Root + "AutoComplete/DummyAutoCompleteHandler.ashx?query=q&maxItems=3");
        // The answer must take at least three seconds.
        Assert.True(watch.Elapsed.TotalSeconds >= 3);
        Assert.Equal("{\"Type\":\"local\",\"Fields\":[\"value\"],\"Rows\":[{\"value\":\"q0\"},{\"value\":\"q1\"},{\"value\":\"q2\"}]}", body);
    }

    [Fact]
    public async Task AutoCompleteWithoutSourceFails()
    {
        var bin = Path.Combine(site.Repo, "003_YUIAspNetDemo/src/bin");
        // Runs the csharp tool in the demo's bin folder, where YUIAspNet.dll is. It builds an
        // AutoComplete with no Source and enumerates its script descriptors fully with ToList.
        var mono = Process.Start(new ProcessStartInfo("csharp", "-r:System.Web -r:System.Web.Extensions -r:YUIAspNet.dll -e \"new YUIAspNet.AutoComplete { ID = \\\"a\\\" }.GetScriptDescriptors().ToList();\"")
        { WorkingDirectory = bin, RedirectStandardOutput = true, RedirectStandardError = true });
        // Both streams are read and joined, so the exception text is found on either.
        var output = await mono.StandardOutput.ReadToEndAsync() + await mono.StandardError.ReadToEndAsync();
        Assert.Contains("System.Exception: Source property not defined!", output);
    }
}
