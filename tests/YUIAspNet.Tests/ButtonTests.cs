/*
 * Browser tests over the Button, color picker and slider demo pages. They drive each page with
 * clicks, drags and postbacks, then check labels, input values and computed CSS. Each test ends by
 * asserting that the errors lists of every page it opened are empty. Find builds an id under
 * ContentPlaceHolder1. Text finds a button, menu item link or tree label by exact text inside
 * .main. Drag presses near a box's top right corner, moves, and releases.
 */
using System.Text.RegularExpressions;
using Microsoft.Playwright;
using Xunit;
using static Microsoft.Playwright.Assertions;

namespace YUIAspNet.Tests;

[Collection("Site")]
public class ButtonTests(Site site)
{
    /// <summary>
    /// Unanchored, so 12:34:56 matches through its 2:34:56 part.
    /// </summary>
    static readonly Regex Time = new(@"\d:\d\d:\d\d");

    /// <summary>
    /// Id lblTime gives #ctl00_ContentPlaceHolder1_lblTime.
    /// </summary>
    static ILocator Find(IPage page, string id) => page.Locator("#ctl00_ContentPlaceHolder1_" + id);

    /// <summary>
    /// text-is needs the whole trimmed text to equal the argument, so "Two" does not match "Two
    /// more". The text goes in unescaped, so it must not contain a single quote.
    /// </summary>
    static ILocator Text(IPage page, string text) => page.Locator($".main :is(button, .yuimenuitem a, .ygtvlabel):text-is('{text}')");

    /// Presses near the right edge (split button arrow, slider thumb), moves, releases.
    static async Task Drag(IPage page, ILocator thumb, float dx = 0, float dy = 0)
    {
        // A box at X 100 with width 80 is pressed at x 176, five pixels below its top.
        var b = await thumb.BoundingBoxAsync();
        float x = b.X + b.Width - 4, y = b.Y + 5;
        await page.Mouse.MoveAsync(x, y);
        await page.Mouse.DownAsync();
        // Ten steps send intermediate moves instead of one jump; with both offsets 0 this is only
        // a press and release at that point.
        await page.Mouse.MoveAsync(x + dx, y + dy, new() { Steps = 10 });
        await page.Mouse.UpAsync();
    }

    [Fact]
    public async Task RegularButtons()
    {
        var (page, errors) = await site.OpenAsync("Button/ButtonTypeRegular.aspx");
        await Text(page, "Client-side").ClickAsync();
        await Expect(page.Locator("#msg")).ToHaveTextAsync("Hello from the client!");
        // A value set on window survives only if the callback updates the label without reloading
        // the page.
        await page.EvaluateAsync("window.kept = 1");
        await Text(page, "Callback").ClickAsync();
        await Expect(Find(page, "lblTime")).ToHaveTextAsync(Time);
        Assert.Equal(1, await page.EvaluateAsync<int>("window.kept"));
        // Postback reloads the page, so the wait wraps the click.
        await page.RunAndWaitForNavigationAsync(() => Text(page, "Postback").ClickAsync());
        await Expect(Find(page, "lblTimePB")).ToHaveTextAsync(Time);
        Assert.Empty(errors);
    }

    [Fact]
    public async Task LinkButtons()
    {
        var (page, errors) = await site.OpenAsync("Button/ButtonTypeLink.aspx");
        await Expect(Find(page, "btnCustomHtml").Locator("a b")).ToHaveTextAsync("Home");
        await Find(page, "btnLink").Locator("a").ClickAsync();
        await page.WaitForURLAsync("**/Button/default.aspx");
        Assert.Empty(errors);
    }

    [Fact]
    public async Task MenuButton()
    {
        var (page, errors) = await site.OpenAsync("Button/ButtonTypeMenu.aspx");
        await Text(page, "Choose").ClickAsync();
        await Text(page, "Two").ClickAsync();
        await Expect(Find(page, "lblPost")).ToHaveTextAsync("Two was chosen");
        Assert.Empty(errors);
    }

    [Fact]
    public async Task SplitButton()
    {
        var (page, errors) = await site.OpenAsync("Button/ButtonTypeSplit.aspx");
        // Clicking at 5,5 hits the left part of the button, away from the arrow near the right
        // edge that Drag presses.
        await page.RunAndWaitForNavigationAsync(() => Text(page, "Main").ClickAsync(new() { Position = new() { X = 5, Y = 5 } }));
        await Expect(Find(page, "lblPost")).ToHaveTextAsync("Main item was clicked!");
        foreach (var (text, argument) in new[] { ("Two", "2"), ("One", "One") })
        {
            // With no offset, Drag just presses near the right edge to open the menu.
            await Drag(page, Text(page, "Main"));
            var response = await page.RunAndWaitForNavigationAsync(() => Text(page, text).ClickAsync());
            // Two must post 2 and One must post One; the trailing & ends the match at the value.
            Assert.Contains($"__EVENTARGUMENT={argument}&", response.Request.PostData);
            // InnerHTML is compared, so the bold tags must arrive as markup.
            Assert.Equal($"Subitem <b>{text}</b> was clicked!", await Find(page, "lblPost").InnerHTMLAsync());
        }
        Assert.Empty(errors);
    }

    [Fact]
    public async Task RadioButtons()
    {
        var (page, errors) = await site.OpenAsync("Button/ButtonTypeRadio.aspx");
        await Text(page, "Salad").ClickAsync();
        await Text(page, "Cola").ClickAsync();
        await page.RunAndWaitForNavigationAsync(() => Text(page, "Order").ClickAsync());
        // Both groups' picks must survive the postback into the label.
        Assert.Equal("We eat: Salad<br>We drink: Cola", await Find(page, "lblState").InnerHTMLAsync());
        Assert.Empty(errors);
    }

    [Fact]
    public async Task ColorPickerButton()
    {
        var (page, errors) = await site.OpenAsync("Button/ColorPickerButton.aspx");
        var overlay = Find(page, "cpButtonSplit_cpBtn_overlay");
        // The overlay stays hidden until the button's right edge is pressed.
        await Expect(overlay).ToBeHiddenAsync();
        await Drag(page, Find(page, "cpButtonSplit_cpBtn button"));
        // Clicking inside the picker background changes the color; the next line waits until the
        // hidden hex value is no longer 000000.
        await overlay.Locator(".yui-picker-bg").ClickAsync(new() { Position = new() { X = 150, Y = 30 } });
        var hex = overlay.Locator("input[type=hidden]");
        await Expect(hex).Not.ToHaveValueAsync("000000");
        // A hex value such as FF8000 becomes bytes 255, 128 and 0, which build the expected rgb()
        // string.
        var rgb = Convert.FromHexString(await hex.InputValueAsync());
        await page.Locator("h2").ClickAsync();
        await page.RunAndWaitForNavigationAsync(() => page.Locator("input[type=submit]").ClickAsync());
        // After the postback the display element must carry the picked color.
        await Expect(page.Locator("#myColorDisplaySplit")).ToHaveCSSAsync("background-color", $"rgb({rgb[0]}, {rgb[1]}, {rgb[2]})");
        Assert.Empty(errors);
    }

    [Fact]
    public async Task SliderAndTreeButtons()
    {
        var (page, errors) = await site.OpenAsync("Button/SliderButton.aspx");
        await Text(page, "Volume").ClickAsync();
        var thumb = page.Locator(".sliderThumb_Horizontal");
        var x = (await thumb.BoundingBoxAsync()).X;
        await Drag(page, thumb, 100);
        // The thumb must end exactly 100 pixels right of where it started.
        Assert.Equal(x + 100, (await thumb.BoundingBoxAsync()).X);
        await Text(page, "Pages").ClickAsync();
        // Opening Pages hides the volume slider's thumb and shows a tree label.
        await Expect(thumb).ToBeHiddenAsync();
        await Expect(Text(page, "Split button")).ToBeVisibleAsync();
        Assert.Empty(errors);
    }

    [Fact]
    public async Task GeneralSkinningTestPage()
    {
        var (page, errors) = await site.OpenAsync("Button/General.aspx");
        // Seven YUI buttons are expected in the main area.
        await Expect(page.Locator(".main .yui-button")).ToHaveCountAsync(7);
        var (skin, skinErrors) = await site.OpenAsync("Button/Skinning.aspx");
        // The skin page's .mySkin buttons must compute to this background.
        await Expect(skin.Locator(".mySkin .yui-button")).ToHaveCSSAsync("background-color", "rgb(255, 204, 102)");
        await Expect(Find(skin, "btnSkin")).ToContainTextAsync(".mySkin");
        var (test, testErrors) = await site.OpenAsync("TestPage.aspx");
        // The Search button on TestPage must post back.
        await test.RunAndWaitForNavigationAsync(() => test.Locator("#btnSearch button:text-is('Search')").ClickAsync());
        Assert.Empty(errors.Concat(skinErrors).Concat(testErrors));
    }

    [Fact]
    public async Task ColorPickerMinimal()
    {
        var (page, errors) = await site.OpenAsync("ColorPicker/Minimal.aspx");
        var picker = Find(page, "color");
        await picker.Locator(".yui-picker-bg").ClickAsync(new() { Position = new() { X = 20, Y = 150 } });
        var hex = picker.Locator("input[id^=yui-picker-hex]");
        // This waits until the hex leaves FFA500; the value then chosen must come back unchanged
        // after the postback.
        await Expect(hex).Not.ToHaveValueAsync("FFA500");
        var chosen = await hex.InputValueAsync();
        await page.RunAndWaitForNavigationAsync(() => page.Locator("input[type=submit]").ClickAsync());
        await Expect(hex).ToHaveValueAsync(chosen);
        Assert.Empty(errors);
    }

    [Fact]
    public async Task Sliders()
    {
        var (page, errors) = await site.OpenAsync("Slider.aspx");
        // Dragging the vertical thumb 65 pixels down must read 30, and dragging the horizontal
        // thumb 500 pixels right must read 50.
        await Drag(page, Find(page, "verticalSlider_sliderThumb"), 0, 65);
        await Expect(page.Locator("#sliderValue")).ToHaveTextAsync("30");
        await Drag(page, Find(page, "horizSlider_sliderThumb"), 500);
        await Expect(page.Locator("#sliderValue")).ToHaveTextAsync("50");
        var (vertical, verticalErrors) = await site.OpenAsync("VerticalSlider.aspx");
        // A drag 1000 pixels down, far past the track, must read 20.
        await Drag(vertical, vertical.Locator(".sliderThumb_Vertical"), 0, 1000);
        await Expect(vertical.Locator("#sliderValue")).ToHaveTextAsync("20");
        Assert.Empty(errors.Concat(verticalErrors));
    }

    [Fact]
    public async Task HomePageColorPicker()
    {
        var (page, errors) = await site.OpenAsync("Default.aspx");
        var button = Find(page, "btn");
        // The button toggles. The first click loads the picker and relabels the button, and the
        // second removes every .yui-picker-bg.
        await button.ClickAsync();
        await Expect(button).ToHaveValueAsync("Unload Color Picker");
        await Expect(page.Locator(".yui-picker-bg")).ToHaveCSSAsync("position", "absolute");
        await button.ClickAsync();
        await Expect(button).ToHaveValueAsync("Load Color Picker");
        await Expect(page.Locator(".yui-picker-bg")).ToHaveCountAsync(0);
        Assert.Empty(errors);
    }
}
