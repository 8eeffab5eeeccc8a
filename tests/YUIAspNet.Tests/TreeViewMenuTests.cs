/*
 * Checks tree views and menus inside the page's .main area. Playwright's Expect assertions retry
 * until visibility, count or style match, rather than reading them once. Label and Item match
 * exact text only. Postback tests capture the navigation's request and read the __EVENTARGUMENT
 * value from its form body.
 */
using Microsoft.Playwright;
using Xunit;
using static Microsoft.Playwright.Assertions;

namespace YUIAspNet.Tests;

[Collection("Site")]
public class TreeViewMenuTests(Site site)
{
    static ILocator Label(IPage page, string text) => page.Locator($".main .ygtvlabel:text-is('{text}')");

    static ILocator Item(IPage page, string text) => page.Locator($".main a:text-is('{text}')");

    [Fact]
    public async Task TreeFromServerListsExpandsCollapsesAndLinks()
    {
        // A plain GET already contains the nested list markup, so the tree is present in the
        // server's HTML before any script runs.
        Assert.Contains("<ul><li><a href='#'>Fruits</a><ul><li><a href='#'>Apple</a></li>", await site.Http.GetStringAsync(site.Root + "TreeView/General.aspx"));
        var (page, errors) = await site.OpenAsync("TreeView/General.aspx");
        // The first cell of the top-level row acts as its expand and collapse toggle.
        var toggle = page.Locator(".main .ygtvdepth0 td").First;
        await Expect(Label(page, "Apple")).ToBeHiddenAsync();
        await toggle.ClickAsync();
        await Expect(Label(page, "Apple")).ToBeVisibleAsync();
        await toggle.ClickAsync();
        await Expect(Label(page, "Apple")).ToBeHiddenAsync();
        await Label(page, "All TreeView demos").ClickAsync();
        await page.WaitForURLAsync("**/TreeView/default.aspx");
        Assert.Empty(errors);
    }

    [Fact]
    public async Task NodeClickPostsBackAndTreeOpensAtIt()
    {
        var (page, errors) = await site.OpenAsync("TreeView/General.aspx");
        await page.Locator(".main .ygtvdepth0 td").First.ClickAsync();
        var response = await page.RunAndWaitForNavigationAsync(() => Label(page, "Apple").ClickAsync());
        // The trailing "&" makes the argument end exactly at "Apple".
        Assert.Contains("__EVENTARGUMENT=Apple&", response.Request.PostData);
        await Expect(Label(page, "Apple")).ToBeVisibleAsync();
        // Carrot stays hidden, so the tree is not fully expanded after the reload.
        await Expect(Label(page, "Carrot")).ToBeHiddenAsync();
        Assert.Empty(errors);
    }

    [Fact]
    public async Task FolderSkinShowsClosedAndOpenFolders()
    {
        var (page, errors) = await site.OpenAsync("TreeView/FolderSkin.aspx");
        var folder = page.Locator(".folders .ygtvdepth0 a.ygtvspacer").Nth(1);
        // The folder's colour is read before and after clicking Vegetables, and the two values
        // must differ as given.
        await Expect(folder).ToHaveCSSAsync("background-color", "rgb(217, 165, 32)");
        await Label(page, "Vegetables").ClickAsync();
        await Expect(folder).ToHaveCSSAsync("background-color", "rgb(246, 213, 106)");
        Assert.Empty(errors);
    }

    [Fact]
    public async Task LazyTreeFetchesChildrenOnExpand()
    {
        var (page, errors) = await site.OpenAsync("TreeView/LazyTreeView.aspx");
        // A count of 0 means the child nodes are not in the page at all until they are fetched.
        await Expect(Label(page, "Node 1.1")).ToHaveCountAsync(0);
        await Label(page, "Node 1").ClickAsync();
        await Expect(Label(page, "Node 1.3")).ToBeVisibleAsync();
        await Label(page, "Node 1.2").ClickAsync();
        await Expect(Label(page, "Node 1.2.1")).ToBeVisibleAsync();
        Assert.Empty(errors);
    }

    [Theory]
    [InlineData("VerticalMenu.aspx", "Fruits", "Pear")]
    [InlineData("HorizontalMenu.aspx", "Edit", "Paste")]
    public async Task SubmenuOpensOnHover(string path, string item, string subItem)
    {
        var (page, errors) = await site.OpenAsync("Menu/" + path);
        await Expect(Item(page, subItem)).ToBeHiddenAsync();
        await Item(page, item).HoverAsync();
        await Expect(Item(page, subItem)).ToBeVisibleAsync();
        Assert.Empty(errors);
    }

    [Fact]
    public async Task ButtonTogglesDynamicMenuWithoutPostBack()
    {
        var (page, errors) = await site.OpenAsync("Menu/DynamicMenu.aspx");
        int posts = 0;
        // Only POST requests made after the page loaded are counted.
        page.Request += (_, r) => posts += r.Method == "POST" ? 1 : 0;
        var button = page.Locator("input[value='Show / hide menu']");
        await button.ClickAsync();
        await Expect(Item(page, "Open")).ToBeVisibleAsync();
        await button.ClickAsync();
        await Expect(Item(page, "Open")).ToBeHiddenAsync();
        Assert.Equal(0, posts);
        Assert.Empty(errors);
    }

    [Fact]
    public async Task SubmenuShowsGroupsWithTitles()
    {
        var (page, errors) = await site.OpenAsync("Menu/UsingGroups.aspx");
        await Item(page, "Food").HoverAsync();
        var submenu = page.Locator(".yuimenu .yuimenu");
        await Expect(submenu.Locator("h6")).ToHaveTextAsync(new[] { "Fruits", "Vegetables" });
        // Each list's text joins its items without separators, giving "ApplePear".
        await Expect(submenu.Locator("ul")).ToHaveTextAsync(new[] { "ApplePear", "Carrot" });
        Assert.Empty(errors);
    }

    [Fact]
    public async Task AutoPostbackItemPostsValueElseText()
    {
        var (page, errors) = await site.OpenAsync("Menu/VerticalMenu.aspx");
        await Item(page, "Fruits").HoverAsync();
        var response = await page.RunAndWaitForNavigationAsync(() => Item(page, "Pear").ClickAsync());
        // Pear posts its value "pear", while "Post back" posts its own text, form-encoded with "+"
        // for the space.
        Assert.Contains("__EVENTARGUMENT=pear&", response.Request.PostData);
        response = await page.RunAndWaitForNavigationAsync(() => Item(page, "Post back").ClickAsync());
        Assert.Contains("__EVENTARGUMENT=Post+back&", response.Request.PostData);
        // After the second postback, the menu is still shown.
        await Expect(Item(page, "Fruits")).ToBeVisibleAsync();
        Assert.Empty(errors);
    }
}
