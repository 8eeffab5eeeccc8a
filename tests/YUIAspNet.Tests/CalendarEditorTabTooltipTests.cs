/*
 * Browser tests for the Calendar, Editor, TabView, Tooltip, logger and common website pages, each
 * ending by asserting its errors list is empty. Texts returns the trimmed innerText of every
 * match. PostBack clicks and waits for the resulting navigation. Hover first waits for any open
 * tooltip to hide, then hovers and returns the new tooltip's text. Calendar expectations are
 * computed from DateTime.Today, read once when the class is loaded.
 */
using System.Globalization;
using Microsoft.Playwright;
using Xunit;

namespace YUIAspNet.Tests;

[Collection("Site")]
public class CalendarEditorTabTooltipTests(Site site)
{
    /// <summary>
    /// ClientID prefix for controls in ContentPlaceHolder1.
    /// </summary>
    const string P = "#ctl00_ContentPlaceHolder1_";
    static readonly DateTime Today = DateTime.Today;

    static Task<string[]> Texts(IPage page, string selector) =>
        page.EvalOnSelectorAllAsync<string[]>(selector, "els => els.map(e => e.innerText.trim())");

    static async Task PostBack(IPage page, string selector) =>
        await page.RunAndWaitForNavigationAsync(() => page.ClickAsync(selector));

    static async Task<string> Hover(IPage page, string selector)
    {
        // Moving the mouse away and waiting for .yui-tt to hide makes sure the text read below
        // belongs to the new target's tooltip, not the last one.
        await page.Mouse.MoveAsync(900, 650);
        await page.WaitForSelectorAsync(".yui-tt", new() { State = WaitForSelectorState.Hidden });
        await page.HoverAsync(selector);
        // WaitForSelectorAsync waits for a visible match by default.
        return await (await page.WaitForSelectorAsync(".yui-tt")).InnerTextAsync();
    }

    [Fact]
    public async Task TodayIsSelected()
    {
        var (page, errors) = await site.OpenAsync("Calendar/WebForm1.aspx");
        // Exactly one cell is both today and selected, and it shows today's day number.
        Assert.Equal(new[] { Today.Day + "" }, await Texts(page, "td.today.selected"));
        Assert.Empty(errors);
    }

    [Fact]
    public async Task RangeSelectableSeveralPicked()
    {
        var (page, errors) = await site.OpenAsync("Calendar/MultipleSelection.aspx");
        // Range(-4, 9) yields offsets -4 to 4, and only days in this month are kept. On the 2nd
        // that gives days 1 to 6.
        var days = Enumerable.Range(-4, 9).Select(i => Today.AddDays(i)).Where(d => d.Month == Today.Month).Select(d => d.Day + "");
        Assert.Equal(days, await Texts(page, "td.selectable"));
        // Today and today plus two start selected, counted only when they fall in this month.
        Assert.Equal(new[] { Today, Today.AddDays(2) }.Where(d => d.Month == Today.Month).Select(d => d.Day + ""), await Texts(page, "td.selected"));
        // The first selectable day not yet selected.
        var pick = days.Except(await Texts(page, "td.selected")).First();
        // The anchored regex stops 1 from matching 11.
        await page.ClickAsync($"td.selectable >> text=/^{pick}$/");
        // Superset here means the selected days must include both the picked day and today.
        Assert.Superset(new HashSet<string> { pick, Today.Day + "" }, (await Texts(page, "td.selected")).ToHashSet());
        Assert.Empty(errors);
    }

    [Fact]
    public async Task NamesInThePageCulture()
    {
        var (page, errors) = await site.OpenAsync("Calendar/Localization.aspx");
        // The header must show the current month's name in the fr-FR culture.
        Assert.Contains(new CultureInfo("fr-FR").DateTimeFormat.GetMonthName(Today.Month), await page.InnerTextAsync(".calheader"));
        // The first weekday header must begin with l, case ignored, as lundi does.
        Assert.StartsWith("l", (await Texts(page, "th.calweekdaycell"))[0], StringComparison.OrdinalIgnoreCase);
        Assert.Empty(errors);
    }

    [Fact]
    public async Task PickedDateIsSelectedAfterPostbacks()
    {
        var (page, errors) = await site.OpenAsync("Calendar/WebForm1.aspx");
        // Any day other than today: 1, or 2 on the 1st, so the click changes the selection.
        var day = Today.Day == 1 ? "2" : "1";
        await page.ClickAsync($"td.selectable >> text=/^{day}$/");
        await PostBack(page, "input[value='Post back']");
        // A second postback checks that the selection survives more than one round trip.
        await PostBack(page, "input[value='Post back']");
        Assert.Equal(new[] { day }, await Texts(page, "td.selected"));
        Assert.Empty(errors);
    }

    [Fact]
    public async Task EditedHtmlReachesTheLabel()
    {
        var (page, errors) = await site.OpenAsync("Editor/General.aspx");
        // The editable body lives in an iframe, so the locator goes through that frame.
        var body = page.FrameLocator("iframe.yui-editor-editable").Locator("body");
        Assert.Contains("Welcome to the", await body.InnerTextAsync());
        await body.ClickAsync();
        await page.Keyboard.PressAsync("Control+End");
        // Typed angle brackets are text in the editor, so they reach the label encoded as &lt; and
        // &gt;.
        await page.Keyboard.TypeAsync(" Edited <here>");
        await PostBack(page, P + "btn button");
        Assert.Contains("change this text! Edited &lt;here&gt;", await page.InnerHTMLAsync(P + "lbl"));
        Assert.Empty(errors);
    }

    [Fact]
    public async Task TabHoldsUserControlShowingServerTime()
    {
        var (page, errors) = await site.OpenAsync("TabView/default.aspx");
        await page.ClickAsync(".yui-nav >> text=About");
        Assert.True(await page.IsVisibleAsync("text=A user control"));
        await page.ClickAsync(".yui-nav >> text=Time");
        await PostBack(page, "input[value='Server time']");
        Assert.Matches(@"\d+:\d\d:\d\d", await page.InnerTextAsync("[id$=lblTime]"));
        Assert.Empty(errors);
    }

    [Fact]
    public async Task TooltipOverPanelImageTextBox()
    {
        var (page, errors) = await site.OpenAsync("Tooltip/default.aspx");
        // The one tooltip must show over the panel, the image and the text box.
        foreach (var id in new[] { "pnl", "img1", "tb1" })
            Assert.StartsWith("One tooltip over", await Hover(page, P + id));
        Assert.Empty(errors);
    }

    [Fact]
    public async Task ScriptTooltipAndLogger()
    {
        var (page, errors) = await site.OpenAsync("Tooltip/ClientSide.aspx");
        Assert.Equal(1, await page.Locator(".yui-log-bd >> text=Tooltip set up by script").CountAsync());
        var x = (await page.Locator(".yui-log-hd").BoundingBoxAsync())!.X;
        // Dragging the logger header onto the h2 must change its X position.
        await page.DragAndDropAsync(".yui-log-hd", "h2");
        Assert.NotEqual(x, (await page.Locator(".yui-log-hd").BoundingBoxAsync())!.X);
        await page.ClickAsync("input[value=Collapse]");
        Assert.False(await page.IsVisibleAsync(".yui-log-bd"));
        await page.ClickAsync("input[value=Expand]");
        // While logging is paused, hovering must not add the shown message; it must appear only
        // after Resume.
        await page.ClickAsync("input[value=Pause]");
        await page.WaitForTimeoutAsync(300);
        Assert.StartsWith("Set by script at", await Hover(page, "#target"));
        Assert.False(await page.IsVisibleAsync(".yui-log-bd >> text=Tooltip shown over target"));
        await page.ClickAsync("input[value=Resume]");
        await page.WaitForSelectorAsync(".yui-log-bd >> text=Tooltip shown over target");
        Assert.Empty(errors);
    }

    [Fact]
    public async Task EachTargetShowsItsOwnText()
    {
        var (page, errors) = await site.OpenAsync("Tooltip/DifferentTextSameTooltip.aspx");
        Assert.Equal("The first link's own text", await Hover(page, "#first"));
        Assert.Equal("The second link's own text", await Hover(page, "#second"));
        Assert.Empty(errors);
    }

    [Fact]
    public async Task TooltipWearsItsOwnSkin()
    {
        var (page, errors) = await site.OpenAsync("Tooltip/Skinning.aspx");
        Assert.StartsWith("A tooltip with", await Hover(page, P + "img1"));
        // The skin must give the tooltip body this computed background.
        Assert.Equal("rgb(51, 51, 51)", await page.EvalOnSelectorAsync<string>(".yui-tt .bd", "e => getComputedStyle(e).backgroundColor"));
        Assert.Empty(errors);
    }

    [Fact]
    public async Task LinksControlAndFileWriter()
    {
        var (page, errors) = await site.OpenAsync("WebsiteCommon.aspx");
        Assert.Equal(new[] { "Download Calendar as part of YUIAsp.Net controls", "Documentation", "Live demo", "Details" }, await Texts(page, "li a"));
        // The href is compared as written in the attribute, unresolved.
        Assert.Equal("free-aspnet-controls/docs/Calendar/default.aspx", await page.GetAttributeAsync("text=Documentation", "href"));
        Assert.Equal(new[] { "ControlCode: calendar", "PageTitle: YUIAsp.Net Controls : Calendar" }, await Texts(page, "p"));
        // Ticks make the text unique on each run. A longer message is written first so that the
        // exact match on the short note fails if the second write leaves any of the first one's
        // tail.
        var message = "Written at " + DateTime.Now.Ticks + ", longer than the note after it";
        await page.FillAsync("#txtMessage", message);
        await PostBack(page, "#btnWrite");
        Assert.Equal("Example\n\n" + message, await page.InnerTextAsync("pre"));
        await page.FillAsync("#txtMessage", "Short note");
        await PostBack(page, "#btnWrite");
        Assert.Equal("Example\n\nShort note", await page.InnerTextAsync("pre"));
        Assert.Empty(errors);
    }
}
