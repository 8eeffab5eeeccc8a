/*
 * Exercises dialogs, simple dialogs and layout units through mouse input and element geometry. Box
 * returns a bounding box as [x, y, width, height], so positions and sizes compare as arrays. Drag
 * presses at 3, 5 inside an element's top-left corner, moves by the given offset in five steps and
 * releases. Shown reads the computed visibility of the first dialog on the page. Each test ends by
 * requiring no logged script error or failed request.
 */
using Microsoft.Playwright;
using Xunit;

namespace YUIAspNet.Tests;

[Collection("Site")]
public class DialogLayoutTests(Site site)
{
    static Task<bool> Shown(IPage page) => page.EvalOnSelectorAsync<bool>(".yui-dialog", "e => getComputedStyle(e).visibility == 'visible'");

    static async Task<float[]> Box(IPage page, string selector)
    {
        // First is used, so the box is that of the first match when several elements fit the
        // selector.
        var b = await page.Locator(selector).First.BoundingBoxAsync();
        return new[] { b.X, b.Y, b.Width, b.Height };
    }

    static async Task Drag(IPage page, string selector, float dx, float dy)
    {
        var b = await Box(page, selector);
        await page.Mouse.MoveAsync(b[0] + 3, b[1] + 5);
        await page.Mouse.DownAsync();
        await page.Mouse.MoveAsync(b[0] + 3 + dx, b[1] + 5 + dy, new() { Steps = 5 });
        await page.Mouse.UpAsync();
    }

    [Fact]
    public async Task SimpleFormButtonPostsBackInTheUpdatePanel()
    {
        var (page, errors) = await site.OpenAsync("Dialog/SimpleForm.aspx");
        // The window marker survives only if no full page load happens. Reading it back as 1
        // proves the button updated the page in place.
        await page.EvaluateAsync("window.kept = 1");
        await page.ClickAsync(".yui-dialog button");
        // This waits until the label inside the dialog has text, that is, until the partial
        // response has been applied.
        await page.WaitForFunctionAsync("document.querySelector('.yui-dialog [id$=lbl]').textContent");
        // The label must start with a clock time such as 9:05:07.
        Assert.Matches(@"^\d+:\d\d:\d\d", await page.TextContentAsync("[id$=lbl]"));
        Assert.Equal(1, await page.EvaluateAsync<int>("window.kept"));
        Assert.True(await Shown(page));
        Assert.Empty(errors);
    }

    [Theory]
    [InlineData("Dialog/CustomForm.aspx")]
    [InlineData("Dialog/UsingIFrame.aspx")]
    public async Task DialogShowsDragsAndCloses(string path)
    {
        var (page, errors) = await site.OpenAsync(path);
        // Only in the iframe variant, the heading must be read inside the dialog's frame.
        if (path.Contains("IFrame")) Assert.Equal("Dialog", await page.FrameLocator(".yui-dialog iframe").Locator("h2").InnerTextAsync());
        var before = await Box(page, ".yui-dialog .hd");
        await Drag(page, ".yui-dialog .hd", 100, 50);
        // The [..2] range keeps x and y, and the header must move by exactly the dragged offset of
        // 100, 50.
        Assert.Equal(new[] { before[0] + 100, before[1] + 50 }, (await Box(page, ".yui-dialog .hd"))[..2]);
        await page.ClickAsync(".yui-dialog .container-close");
        Assert.False(await Shown(page));
        Assert.Empty(errors);
    }

    [Fact]
    public async Task ClientSideDialogShowsIconAndRunsButtonHandlers()
    {
        var (page, errors) = await site.OpenAsync("SimpleDialog/ClientSide.aspx");
        await page.ClickAsync("input[value=Ask]");
        Assert.True(await page.IsVisibleAsync(".yui-dialog .hlpicon"));
        await page.ClickAsync(".yui-dialog button:text('No')");
        Assert.Equal("No", await page.TextContentAsync("#answer"));
        Assert.Empty(errors);
    }

    [Fact]
    public async Task LoadingDialogShowsUntilTheTimeArrives()
    {
        var (page, errors) = await site.OpenAsync("SimpleDialog/LoadingPage.aspx");
        await page.ClickAsync("button:text('Post')");
        Assert.True(await Shown(page));
        await page.WaitForFunctionAsync("document.querySelector('[id$=lbl]').textContent");
        Assert.False(await Shown(page));
        Assert.Empty(errors);
    }

    [Fact]
    public async Task UnitsTakeTheirPlacesResizeCollapseAndNest()
    {
        var (page, errors) = await site.OpenAsync("LayoutManager/default.aspx");
        var left = await Box(page, ".yui-layout-unit-left");
        // The center unit must start 200 pixels right of the left unit's x and measure 400 by 300.
        // If the left unit is at 0, the center is at 200.
        Assert.Equal(new[] { left[0] + 200, left[1], 400, 300 }, await Box(page, ".yui-layout-unit-center"));
        await Drag(page, ".yui-resize-handle-r", 80, 0);
        var wider = await Box(page, ".yui-layout-unit-left");
        Assert.True(wider[2] > 250);
        // After the resize handle is dragged right by 80, the center must begin exactly where the
        // widened left unit ends.
        Assert.Equal(left[0] + wider[2], (await Box(page, ".yui-layout-unit-center"))[0]);
        await page.ClickAsync(".yui-layout-unit-left .collapse");
        // The fixed wait gives the collapse time to finish before anything is measured.
        await page.WaitForTimeoutAsync(300);
        // With the left unit collapsed to 25 pixels, the center starts at left + 25. It spans 575
        // pixels, which is the original 200 + 400 minus 25.
        Assert.Equal(new[] { left[0] + 25, left[1], 575, 300 }, await Box(page, ".yui-layout-unit-center"));
        Assert.Empty(errors);
        (page, errors) = await site.OpenAsync("LayoutManager/NestingLayoutManager.aspx");
        var inner = ".yui-layout-unit-center .yui-layout-unit-center";
        // The inner center's width is expected to be 548 before the outer left unit collapses and
        // 673 after.
        Assert.Equal(550 - 2, (await Box(page, inner))[2]);
        await page.ClickAsync(".yui-layout-unit-left .collapse");
        await page.WaitForTimeoutAsync(300);
        Assert.Equal(700 - 25 - 2, (await Box(page, inner))[2]);
        Assert.Empty(errors);
    }

    [Theory]
    [InlineData("LayoutManager/OutlookLayout.aspx", "New mail")]
    [InlineData("YUIFileManager.aspx", "New folder")]
    public async Task MenuInTheTopUnitOpensOverTheOtherUnits(string path, string item)
    {
        var (page, errors) = await site.OpenAsync(path);
        var top = await Box(page, ".yui-layout-unit-top");
        // The left unit must start directly below the top unit, at the same x and 30 pixels lower.
        Assert.Equal(new[] { top[0], top[1] + 30 }, (await Box(page, ".yui-layout-unit-left"))[..2]);
        await page.HoverAsync(".yuimenubaritemlabel:text-is('File')");
        // A trial click checks that the item becomes clickable within 3 seconds without clicking
        // it. A timeout throws and fails the test.
        await page.Locator($".yuimenuitemlabel:text-is('{item}')").ClickAsync(new() { Trial = true, Timeout = 3000 });
        Assert.Empty(errors);
    }
}
