using System.Diagnostics;
using System.Text.RegularExpressions;
using Microsoft.Playwright;
using Xunit;
using static Microsoft.Playwright.Assertions;

namespace YUIAspNet.Tests;

[Collection("Site")]
public class ButtonTests(Site site)
{
    static ILocator Find(IPage page, string id) => page.Locator("#ctl00_ContentPlaceHolder1_" + id);

    static async Task Drag(IPage page, ILocator thumb, float dx, float dy)
    {
        var b = await thumb.BoundingBoxAsync();
        await page.Mouse.MoveAsync(b.X + 5, b.Y + 5);
        await page.Mouse.DownAsync();
        await page.Mouse.MoveAsync(b.X + 5 + dx, b.Y + 5 + dy, new() { Steps = 10 });
        await page.Mouse.UpAsync();
    }

    static async Task ClickArrow(IPage page, ILocator splitButton)
    {
        var b = await splitButton.BoundingBoxAsync();
        await page.Mouse.MoveAsync(b.X + b.Width - 4, b.Y + 8);
        await page.Mouse.ClickAsync(b.X + b.Width - 4, b.Y + 8);
    }

    [Fact]
    public async Task RegularButtonsRunScriptCallBackAndPostBack()
    {
        var (page, errors) = await site.OpenAsync("Button/ButtonTypeRegular.aspx");
        await Find(page, "btnClientSide").Locator("button").ClickAsync();
        await Expect(page.Locator("#msg")).ToHaveTextAsync("Hello from the client!");
        await page.EvaluateAsync("window.notReloaded = true");
        await Find(page, "btnCallback").Locator("button").ClickAsync();
        await Expect(Find(page, "lblTime")).ToHaveTextAsync(new Regex(@"\d:\d\d:\d\d"));
        Assert.True(await page.EvaluateAsync<bool>("window.notReloaded"));
        await page.RunAndWaitForNavigationAsync(() => Find(page, "btnPostback").Locator("button").ClickAsync());
        await Expect(Find(page, "lblTimePB")).ToHaveTextAsync(new Regex(@"\d:\d\d:\d\d"));
        Assert.Empty(errors);
    }

    [Fact]
    public async Task LinkButtonsOpenTheirUrlAndShowHtml()
    {
        var (page, errors) = await site.OpenAsync("Button/ButtonTypeLink.aspx");
        await Expect(Find(page, "btnCustomHtml").Locator("a b")).ToHaveTextAsync("Home");
        await Find(page, "btnLink").Locator("a").ClickAsync();
        await page.WaitForURLAsync("**/Button/default.aspx");
        Assert.Empty(errors);
    }

    [Fact]
    public async Task MenuButtonOpensItsItems()
    {
        var (page, errors) = await site.OpenAsync("Button/ButtonTypeMenu.aspx");
        await Find(page, "btnSplit").Locator("button").ClickAsync();
        await page.Locator(".yuimenuitem >> text=Two").ClickAsync();
        await Expect(Find(page, "lblPost")).ToHaveTextAsync("Two was chosen");
        Assert.Empty(errors);
    }

    [Fact]
    public async Task SplitButtonPostsMainPartAndItemByValueElseText()
    {
        var (page, errors) = await site.OpenAsync("Button/ButtonTypeSplit.aspx");
        var button = Find(page, "btnSplit").Locator("button");
        await page.RunAndWaitForNavigationAsync(() => button.ClickAsync(new() { Position = new() { X = 5, Y = 5 } }));
        await Expect(Find(page, "lblPost")).ToHaveTextAsync("Main item was clicked!");
        foreach (var (text, argument) in new[] { ("Two", "2"), ("One", "One") })
        {
            await ClickArrow(page, button);
            var response = await page.RunAndWaitForNavigationAsync(() => page.Locator(".yuimenuitem >> text=" + text).ClickAsync());
            Assert.Contains($"__EVENTARGUMENT={argument}&", response.Request.PostData);
            Assert.Equal($"Subitem <b>{text}</b> was clicked!", await Find(page, "lblPost").InnerHTMLAsync());
        }
        Assert.Empty(errors);
    }

    [Fact]
    public async Task RadioButtonsPostTheirChoice()
    {
        var (page, errors) = await site.OpenAsync("Button/ButtonTypeRadio.aspx");
        await page.Locator("button:text-is('Salad')").ClickAsync();
        await page.Locator("button:text-is('Cola')").ClickAsync();
        await page.RunAndWaitForNavigationAsync(() => page.Locator("button:text-is('Order')").ClickAsync());
        Assert.Equal("We eat: Salad<br>We drink: Cola", await Find(page, "lblState").InnerHTMLAsync());
        await Expect(page.Locator(".yui-radio-button-checked")).ToHaveTextAsync(new[] { "Salad", "Cola" });
        Assert.Empty(errors);
    }

    [Fact]
    public async Task ColorPickerButtonSwatchShowsThePostedColour()
    {
        var (page, errors) = await site.OpenAsync("Button/ColorPickerButton.aspx");
        var overlay = Find(page, "cpButtonSplit_cpBtn_overlay");
        await Expect(overlay).ToBeHiddenAsync();
        await ClickArrow(page, Find(page, "cpButtonSplit_cpBtn").Locator("button"));
        await overlay.Locator(".yui-picker-bg").ClickAsync(new() { Position = new() { X = 150, Y = 30 } });
        var hex = overlay.Locator("input[type=hidden]");
        await Expect(hex).Not.ToHaveValueAsync("000000");
        var rgb = Convert.FromHexString(await hex.InputValueAsync());
        await page.Locator("h2").ClickAsync();
        await page.RunAndWaitForNavigationAsync(() => page.Locator("input[type=submit]").ClickAsync());
        await Expect(page.Locator("#myColorDisplaySplit")).ToHaveCSSAsync("background-color", $"rgb({rgb[0]}, {rgb[1]}, {rgb[2]})");
        await Expect(page.Locator("#myColorDisplayMenu")).ToHaveCSSAsync("background-color", "rgb(0, 0, 0)");
        Assert.Empty(errors);
    }

    [Fact]
    public async Task SliderAndTreeButtonsOpenTheirOverlay()
    {
        var (page, errors) = await site.OpenAsync("Button/SliderButton.aspx");
        await page.Locator("button:text-is('Volume')").ClickAsync();
        var thumb = page.Locator(".sliderThumb_Horizontal");
        var x = (await thumb.BoundingBoxAsync()).X;
        await Drag(page, thumb, 100, 0);
        Assert.Equal(x + 100, (await thumb.BoundingBoxAsync()).X);
        await page.Locator("button:text-is('Pages')").ClickAsync();
        await Expect(thumb).ToBeHiddenAsync();
        await page.Locator(".main .ygtvlabel:text-is('Split button')").ClickAsync();
        await page.WaitForURLAsync("**/Button/ButtonTypeSplit.aspx");
        Assert.Empty(errors);
    }

    [Fact]
    public async Task GeneralSkinningAndTestPageShowTheirButtons()
    {
        var (page, errors) = await site.OpenAsync("Button/General.aspx");
        await Expect(page.Locator(".main .yui-button")).ToHaveCountAsync(7);
        await Expect(page.Locator(".yui-checkbox-button-checked")).ToHaveCountAsync(1);
        await page.Locator("button:text-is('Menu')").ClickAsync();
        await page.Locator(".yuimenuitem >> text=Menu button").ClickAsync();
        await page.WaitForURLAsync("**/Button/ButtonTypeMenu.aspx");
        var (skin, skinErrors) = await site.OpenAsync("Button/Skinning.aspx");
        await Expect(Find(skin, "btnClientSide").Locator(".yui-button")).ToHaveCSSAsync("background-color", "rgb(255, 204, 102)");
        await Expect(Find(skin, "btnSkin")).ToContainTextAsync(".mySkin .yui-button button {");
        var (test, testErrors) = await site.OpenAsync("TestPage.aspx");
        await test.RunAndWaitForNavigationAsync(() => test.Locator("#btnSearch button:text-is('Search')").ClickAsync());
        Assert.Empty(errors.Concat(skinErrors).Concat(testErrors));
    }

    [Fact]
    public void DesignerExampleOfTheReadmePrintsTheDesignImage()
    {
        var readme = File.ReadAllText(Path.Combine(site.Repo, "README.md"));
        var script = Regex.Match(readme, @"## Design-time view[\s\S]*?```sh\n([\s\S]*?)```").Groups[1].Value;
        var run = Process.Start(new ProcessStartInfo("bash", ["-c", script]) { WorkingDirectory = site.Repo, RedirectStandardOutput = true });
        var output = run.StandardOutput.ReadToEnd().Trim();
        run.WaitForExit();
        var path = Regex.Match(output, "^<img src='(.+btn\\.png)' />$").Groups[1].Value;
        Assert.True(File.Exists(path), output);
    }

    [Fact]
    public async Task ColorPickerKeepsTheChosenColourAfterPostback()
    {
        var (page, errors) = await site.OpenAsync("ColorPicker/Minimal.aspx");
        var picker = Find(page, "color");
        await picker.Locator(".yui-picker-bg").ClickAsync(new() { Position = new() { X = 20, Y = 150 } });
        var hex = picker.Locator("input[type=hidden]");
        await Expect(hex).Not.ToHaveValueAsync("ffa500");
        var chosen = await hex.InputValueAsync();
        await page.RunAndWaitForNavigationAsync(() => page.Locator("input[type=submit]").ClickAsync());
        await Expect(hex).ToHaveValueAsync(new Regex(chosen, RegexOptions.IgnoreCase));
        await Expect(picker.Locator("input[id^=yui-picker-hex]")).ToHaveValueAsync(chosen);
        await Expect(Find(page, "backgroundColor").Locator("input[type=hidden]")).ToHaveValueAsync("336699");
        Assert.Empty(errors);
    }

    [Fact]
    public async Task SlidersMoveInStepsWithinTheirRange()
    {
        var (page, errors) = await site.OpenAsync("Slider.aspx");
        var thumb = Find(page, "verticalSlider_sliderThumb");
        var y = (await thumb.BoundingBoxAsync()).Y;
        await Drag(page, thumb, 0, 65);
        await Expect(page.Locator("#sliderValue")).ToHaveTextAsync("30");
        Assert.Equal(y + 60, (await thumb.BoundingBoxAsync()).Y);
        await Drag(page, Find(page, "horizSlider_sliderThumb"), 500, 0);
        await Expect(page.Locator("#sliderValue")).ToHaveTextAsync("50");
        var (vertical, verticalErrors) = await site.OpenAsync("VerticalSlider.aspx");
        await Drag(vertical, vertical.Locator(".sliderThumb_Vertical"), 0, 1000);
        await Expect(vertical.Locator("#sliderValue")).ToHaveTextAsync("20");
        Assert.Empty(errors.Concat(verticalErrors));
    }

    [Fact]
    public async Task HomePageLoadsAndUnloadsAColorPickerInAPartialPostback()
    {
        var (page, errors) = await site.OpenAsync("Default.aspx");
        var button = Find(page, "btn");
        await button.ClickAsync();
        await Expect(button).ToHaveValueAsync("Unload Color Picker");
        await Expect(page.Locator(".yui-picker-bg")).ToHaveCSSAsync("position", "absolute");
        await button.ClickAsync();
        await Expect(button).ToHaveValueAsync("Load Color Picker");
        await Expect(page.Locator(".yui-picker-bg")).ToHaveCountAsync(0);
        Assert.Empty(errors);
    }
}
