/*
 * Checks the frame shared by the demo pages: the title, the navigation tree, the breadcrumb and
 * what a visitor from loopback sees. The expected tree folders are read from Web.sitemap in the
 * repository folder found by Site, so they follow that file.
 */
using System.Xml.Linq;
using Xunit;

namespace YUIAspNet.Tests;

[Collection("Site")]
public class SiteFrameTests(Site site)
{
    [Fact]
    public async Task StartCommandServesTheHomePage()
    {
        var (page, errors) = await site.OpenAsync("Default.aspx");
        Assert.Equal("YUIAsp.Net Controls Demo", await page.TitleAsync());
        Assert.Empty(errors);
    }

    [Fact]
    public async Task TreeShowsTheSiteMapWithTheCurrentFolderOpenAndOpensAPage()
    {
        var (page, errors) = await site.OpenAsync("TreeView/General.aspx");
        // This reads the title attributes of the children of the first element under the sitemap
        // root.
        var folders = XDocument.Load(Path.Combine(site.Repo, "003_YUIAspNetDemo/src/Web.sitemap")).Root.Elements().First().Elements().Select(e => (string)e.Attribute("title"));
        Assert.Equal(folders, await page.Locator("#nav .ygtvdepth0 .ygtvlabel").AllInnerTextsAsync());
        var pages = await page.Locator("#nav .ygtvdepth1 .ygtvlabel").AllInnerTextsAsync();
        // Only the current TreeView folder is open, so these are the only depth-1 labels.
        Assert.Equal(new[] { "General", "Folder skin", "Lazy tree" }, pages);
        var node = page.Locator("#nav a.ygtvlabel", new() { HasText = "Folder skin" });
        Assert.Equal("A tree with the folder look", await node.GetAttributeAsync("title"));
        await node.ClickAsync();
        await page.WaitForURLAsync("**/TreeView/FolderSkin.aspx");
        Assert.Empty(errors);
    }

    [Fact]
    public async Task BreadcrumbNamesFolderAndPage()
    {
        var (page, errors) = await site.OpenAsync("TreeView/General.aspx");
        // Crumbs normalizes whitespace, so the separators compare with single spaces.
        Assert.Equal("Home » YUIAsp.Net Controls Demo » TreeView » General", Crumbs(await page.InnerTextAsync(".breadcrumb")));
        Assert.EndsWith("/livedemo/TreeView/default.aspx", await page.GetAttributeAsync(".breadcrumb a[title='TreeView']", "href"));
        Assert.Equal("General", await page.InnerTextAsync(".breadcrumb li:last-child span"));
        await page.ClickAsync(".breadcrumb a[title='TreeView']");
        Assert.Equal("Home » YUIAsp.Net Controls Demo » TreeView", Crumbs(await page.InnerTextAsync(".breadcrumb")));
        await page.ClickAsync(".breadcrumb a[title='Home']");
        await page.WaitForURLAsync(site.Root);
        Assert.Equal("YUIAsp.Net Controls Demo", await page.TitleAsync());
        Assert.Empty(errors);
    }

    [Fact]
    public async Task LoopbackVisitorSeesTheDownloadMenuButNoAdsAnalyticsOrDonateLink()
    {
        // Errors are not checked in this test.
        var (page, _) = await site.OpenAsync("Default.aspx");
        Assert.True(await page.IsVisibleAsync("#downloadMenu"));
        Assert.Equal(0, await page.Locator("#ads, #analytics, a:text('Donate')").CountAsync());
    }

    /// <summary>
    /// A null separator array splits on any whitespace, and empty entries are dropped. For example,
    /// "Home\n»  TreeView" becomes "Home » TreeView".
    /// </summary>
    static string Crumbs(string text) => string.Join(" ", text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
}
