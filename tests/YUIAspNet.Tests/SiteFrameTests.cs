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
}
