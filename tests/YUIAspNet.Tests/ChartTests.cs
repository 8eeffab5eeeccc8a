/*
 * Checks the chart demo pages in the shared browser. Each page test finds the client chart
 * component by its server-generated id and asserts on several things: its YUI constructor, its
 * data source rows, the fields of its series and a JavaScript condition specific to the page. The
 * page must also have logged no script error or failed request. A separate test reads the chart
 * data handler's JSON directly over HTTP.
 */
using System.Text.Json;
using Xunit;

namespace YUIAspNet.Tests;

[Collection("Site")]
public class ChartTests(Site site)
{
    [Theory]
    [InlineData("Chart/BarChart.aspx", "chart", "BarChart", "a.xAxis.labelFunction(500) == 'EUR 500'")]
    [InlineData("Chart/StackedBarChart.aspx", "chart", "StackedBarChart", "a.xAxis.stackingEnabled")]
    [InlineData("Chart/ColumnChart.aspx", "colChart", "ColumnChart", "a.yAxis.minimum == 100 && a.yAxis.maximum == 2000")]
    [InlineData("Chart/StackedColumnChart.aspx", "colChart", "StackedColumnChart", "a.yAxis.stackingEnabled")]
    [InlineData("Charts/LineChart.aspx", "chart", "LineChart", "a.yAxis.alwaysShowZero && a.yAxis.labelFunction(5) == 'RON 5'")]
    [InlineData("Charts/CustomTooltip.aspx", "chart", "BarChart", "a.dataTipFunction({ year: 2004, revenue: 800 }, 1, { displayName: 'Revenue', xField: 'revenue' }) == 'Revenue 2004: EUR 800'")]
    [InlineData("Charts/Skinning.aspx", "chart", "StackedBarChart", "a.style.dataTip.background.color == 0xffffcc && a.style.xAxis.majorTicks.length == 6")]
    public async Task PageCreatesTheYuiChartOfItsTypeWithItsRowsSeriesAxesAndStyle(string path, string id, string type, string check)
    {
        var (page, errors) = await site.OpenAsync(path);
        // The check text is spliced in as raw JavaScript, and there `a` is the chart's attributes
        // object. More than one series is required, and each series must name x and y fields
        // listed in the data source's Fields. For example, ColumnChart passes only if
        // yAxis.minimum is 100 and yAxis.maximum is 2000.
        Assert.True(await page.EvaluateAsync<bool>($@"(() => {{
            const c = $find('ctl00_ContentPlaceHolder1_{id}').control, a = c._attributes, source = c._dataSource.liveData;
            return c.constructor === YAHOO.widget.{type} && source.Rows.length == 4 && a.series.length > 1
                && a.series.every(s => source.Fields.includes(s.xField) && source.Fields.includes(s.yField)) && {check};
        }})()"));
        // The errors list keeps filling while the page runs, so it is checked after the script
        // assertions.
        Assert.Empty(errors);
    }

    [Fact]
    public async Task HandlerAnswersFourSeasonsWithVoters()
    {
        var rows = JsonDocument.Parse(await site.Http.GetStringAsync(site.Root + "Charts/ChartDataHandler.ashx")).RootElement.GetProperty("Rows").EnumerateArray().ToList();
        // The season order is compared exactly, so the handler must return the rows in this order.
        Assert.Equal(new[] { "Summer", "Spring", "Winter", "Autumn" }, rows.Select(r => r.GetProperty("Season").GetString()));
        // InRange is inclusive, so every Voters value from 0 to 199 passes.
        Assert.All(rows, r => Assert.InRange(r.GetProperty("Voters").GetInt32(), 0, 199));
    }

    [Fact]
    public async Task PieChartTakesTheHandlersSeasonsAndVoters()
    {
        var (page, errors) = await site.OpenAsync("Chart/General.aspx");
        // The promise resolves only inside the success callback of a fresh sendRequest, so the
        // test waits for the handler's answer. A single string carries the constructor check, the
        // series' dataField and categoryField, and the row count, as in 'PieChart Voters/Season: 4
        // rows'.
        Assert.Equal("PieChart Voters/Season: 4 rows", await page.EvaluateAsync<string>(@"new Promise(done => {
            const c = $find('ctl00_ContentPlaceHolder1_pieChart').control, s = c._attributes.series[0];
            c._dataSource.sendRequest('', { success: (q, r) => done((c.constructor === YAHOO.widget.PieChart ? 'PieChart ' : '') + s.dataField + '/' + s.categoryField + ': ' + r.results.length + ' rows') });
        })"));
        Assert.Empty(errors);
    }
}
