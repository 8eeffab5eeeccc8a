/*
 * Drives the DataTable demo pages with real mouse and keyboard input. It reads back the rendered
 * rows, header positions, selection classes and the requests sent to the paging handler. Most
 * tests share Rows, which flattens each data row to single-spaced text so an expected row can be
 * written as one string. Each page test ends by asserting that the page logged no script error or
 * failed request. The last test calls the handler over HTTP and compares its JSON text exactly.
 */
using Microsoft.Playwright;
using Xunit;

namespace YUIAspNet.Tests;

[Collection("Site")]
public class DataTableTests(Site site)
{
    /// <summary>
    /// Every whitespace run, including the gaps between cells, becomes one space and the ends are
    /// trimmed, so a row reads as "01 2000 $250.0 ...".
    /// </summary>
    static Task<string[]> Rows(IPage page) =>
        page.Locator(".yui-dt-data tr").EvaluateAllAsync<string[]>("rs => rs.map(r => r.innerText.replace(/\\s+/g, ' ').trim())");

    [Fact]
    public async Task FixedHeaderStaysWhileBodyScrolls()
    {
        var (page, errors) = await site.OpenAsync("DataTable/FixedHeader.aspx");
        Assert.Equal(15, (await Rows(page)).Length);
        var head = await page.Locator("th").First.BoundingBoxAsync();
        // Setting scrollTop inside the script and reading it back proves the body really scrolled
        // by 100 pixels. The header's unchanged Y then shows it sits outside the scrolling body.
        Assert.Equal(100, await page.Locator(".yui-dt-bd").EvaluateAsync<int>("b => (b.scrollTop = 100, b.scrollTop)"));
        Assert.Equal(head.Y, (await page.Locator("th").First.BoundingBoxAsync()).Y);
        Assert.Empty(errors);
    }

    [Theory]
    [InlineData("ColumnFormatter", "01 2000 $250.0 payee.one@mail.example 10 000.300 CAR")]
    [InlineData("RowFormatter", "01 2000 $250.0 first@mail.example 10 000.300 car")]
    public async Task FormatsShowInCells(string name, string first)
    {
        var (page, errors) = await site.OpenAsync($"DataTable/{name}.aspx");
        var rows = await Rows(page);
        Assert.Equal(4, rows.Length);
        Assert.Equal(first, rows[0]);
        // In both formatter pages the first link in the data area must be a mailto link.
        Assert.StartsWith("mailto:", await page.Locator(".yui-dt-data a").First.GetAttributeAsync("href"));
        Assert.Empty(errors);
    }

    [Fact]
    public async Task ColumnsReorderByDragging()
    {
        var (page, errors) = await site.OpenAsync("DataTable/ColumnDragDrop.aspx");
        var from = await page.Locator("th >> text=DatePaid").BoundingBoxAsync();
        var to = await page.Locator("th >> text=PaidTo").BoundingBoxAsync();
        // The drag presses inside DatePaid's header and moves in 10 steps to just inside PaidTo's
        // right edge before release. The steps give the drag code intermediate moves to react to.
        await page.Mouse.MoveAsync(from.X + 5, from.Y + 5);
        await page.Mouse.DownAsync();
        await page.Mouse.MoveAsync(to.X + to.Width - 5, to.Y + 5, new() { Steps = 10 });
        await page.Mouse.UpAsync();
        Assert.Equal(new[] { "Amount", "PaidTo", "DatePaid", "Remaining" }, await page.Locator("th").AllInnerTextsAsync());
        Assert.Empty(errors);
    }

    [Fact]
    public async Task RowSelectsOnClick()
    {
        var (page, errors) = await site.OpenAsync("DataTable/RowSelection.aspx");
        // Nth(1) is the second data row. The Show selected button then writes that row's address
        // into #selected.
        await page.Locator(".yui-dt-data tr").Nth(1).Locator("td").First.ClickAsync();
        await page.ClickAsync("text=Show selected");
        Assert.Equal("second@mail.example", await page.InnerTextAsync("#selected"));
        Assert.Empty(errors);
    }

    [Fact]
    public async Task EachTableSelectsByItsMode()
    {
        var (page, errors) = await site.OpenAsync("DataTable/SelectionMode.aspx");
        var counts = new List<int>();
        // For each of the five tables in page order, the loop clicks the first cell of row one and
        // shift-clicks the third cell of row three. It then counts the selected elements inside
        // that table only.
        for (int i = 0; i < 5; i++)
        {
            var rows = page.Locator(".yui-dt").Nth(i).Locator(".yui-dt-data tr");
            await rows.Nth(0).Locator("td").Nth(0).ClickAsync();
            await rows.Nth(2).Locator("td").Nth(2).ClickAsync(new() { Modifiers = new[] { KeyboardModifier.Shift } });
            counts.Add(await page.Locator(".yui-dt").Nth(i).Locator(".yui-dt-selected").CountAsync());
        }
        // standard: rows 1-3; single: row 3; singlecell: one cell; cellblock: 3x3; cellrange: 4 + 4 + 3 cells
        Assert.Equal(new[] { 3, 1, 1, 9, 11 }, counts);
        Assert.Empty(errors);
    }

    [Fact]
    public async Task PagingAsksTheHandlerPageByPage()
    {
        var (page, errors) = await site.OpenAsync("DataTable/Paging.aspx");
        // "1 - 5 of 40" means 5 rows per page. The 6px padding of a page link confirms the
        // paginator's styles took effect.
        Assert.Contains("Records: 1 - 5 of 40", await page.InnerTextAsync("#pagStatic"));
        Assert.Equal("6px", await page.EvalOnSelectorAsync<string>("#pagStatic .yui-pg-page", "e => getComputedStyle(e).paddingLeft"));
        await page.ClickAsync("#pagStatic >> text=next");
        // The next page's rows arrive from the handler asynchronously, so the test waits for a row
        // from it before counting.
        await page.WaitForSelectorAsync(".yui-dt-data td >> text=name 5");
        Assert.Equal(5, (await Rows(page)).Length);
        Assert.Empty(errors);
    }

    [Fact]
    public async Task LazyLoadAsksPagesAndSortFromTheHandler()
    {
        var (page, errors) = await site.OpenAsync("DataTable/LazyLoad.aspx");
        var asked = new List<string>();
        // The listener is attached after the first load, so only requests caused by the following
        // clicks are recorded.
        page.Request += (_, r) => asked.Add(r.Url);
        await page.ClickAsync(".yui-dt th >> text=name");
        await page.WaitForSelectorAsync(".yui-dt th.yui-dt-asc");
        // This clicks the link "3" in the first paginator. With 10 results per page, as the
        // expected URL shows, page 3 starts at index 20, which is why "name 20" is awaited.
        await page.ClickAsync(".yui-pg-container >> nth=0 >> text=3");
        await page.WaitForSelectorAsync(".yui-dt-data td >> text=name 20");
        // EndsWith pins the exact query, so the name sort chosen earlier must be carried into the
        // page request.
        Assert.Contains(asked, u => u.EndsWith("DummyDataTableHandler.asmx?sort=name&dir=asc&startIndex=20&results=10"));
        Assert.Empty(errors);
    }

    [Fact]
    public async Task ExistingGridBecomesSortableResizableTable()
    {
        var (page, errors) = await site.OpenAsync("DataTable/UsingExistingGrid.aspx");
        Assert.Equal(new[] { "col_1", "col_2", "col_3" }, await page.Locator(".yui-dt th").AllInnerTextsAsync());
        Assert.Equal(3, await page.Locator(".yui-dt-resizer").CountAsync());
        await page.ClickAsync(".yui-dt th >> text=col_2");
        // The second click on col_2 toggles the sort it set with the first click. The expected
        // first row is read after both clicks.
        await page.ClickAsync(".yui-dt th >> text=col_2");
        Assert.Equal("val 51 val 52 val 53", (await Rows(page))[0]);
        Assert.Empty(errors);
    }

    [Fact]
    public async Task PaginatorShowsInThePagesElement()
    {
        var (page, errors) = await site.OpenAsync("DataTable/UseExistingPaginator.aspx");
        Assert.Equal("6px", await page.EvalOnSelectorAsync<string>("#pager .yui-pg-page", "e => getComputedStyle(e).paddingLeft"));
        await page.ClickAsync("#pager >> text=next");
        // After moving to the next page, exactly two rows remain.
        Assert.Equal(new[] { "cherry red", "grape green" }, await Rows(page));
        Assert.Empty(errors);
    }

    [Fact]
    public async Task HandlerAnswersThePageAskedFor()
    {
        var url = site.Root + "DataTable/DummyDataTableHandler.asmx";
        // With startIndex=20 and results=1, one row with id "20" comes back and pageSize echoes
        // results. totalRecords stays 1000.
        Assert.Equal("{\"Type\":\"local\",\"Fields\":[\"id\",\"name\"],\"Rows\":[{\"id\":\"20\",\"name\":\"name 20\"}],\"totalRecords\":1000,"
            + "\"recordsReturned\":1,\"startIndex\":20,\"sort\":\"name\",\"pageSize\":1}", await site.Http.GetStringAsync(url + "?startIndex=20&results=1&sort=name"));
        // without paging arguments: the first 10
        Assert.Contains("\"recordsReturned\":10,\"startIndex\":0,\"sort\":null", await site.Http.GetStringAsync(url));
    }
}
