/*
 * Demo page that fills a DataTable with four payment rows and gives each of its five columns a
 * display format: date, currency, mailto link, number, and a client-side JavaScript function.
 */
using System;
using YUIAspNet;

namespace YUIAspNetDemo.DataTable
{
    public class RowFormatter : BaseDemoPage
    {
        protected YUIAspNet.DataTable dt;

        protected void Page_Load(object sender, EventArgs e)
        {
            LocalDataSource ds = new LocalDataSource();
            ds.AddColumn("DatePaid");
            ds.AddColumn("Amount");
            ds.AddColumn("PaidTo");
            ds.AddColumn("Remaining");
            ds.AddColumn("For");

            ds.AddRow(new DateTime(2000, 1, 1), "250", "first@mail.example", 10000.3, "car");
            ds.AddRow(new DateTime(2000, 2, 1), "500", "second@mail.example", 16000.3, "house");
            ds.AddRow(new DateTime(2000, 3, 1), "600", "third@mail.example", 10800.23254, "bike");
            ds.AddRow(new DateTime(2000, 4, 1), "800", "fourth@mail.example", 10000, "phone");
            dt.Source = ds;

            // Indexes 0 to 4 match the AddColumn order above: DatePaid, Amount, PaidTo, Remaining,
            // For.
            dt.Columns[0].TemplateFormat = new DateFormat {Format = "%m %Y"};
            dt.Columns[1].TemplateFormat = new CurrencyFormat {Prefix = "$", DecimalPlaces = 1};
            // {0} stands for the cell value, which serves as both the link target and the link
            // text.
            dt.Columns[2].TemplateFormat = new TemplateFormat {Template = "<a href=\"mailto:{0}\">{0}</a>"};
            dt.Columns[3].TemplateFormat = new NumberFormat {DecimalPlaces = 3, ThousandsSeparator = " "};
            // The name given here must match a JavaScript function present on the client page.
            dt.Columns[4].TemplateFormat = new JavascriptFunctionFormat {ClientFunctionName = "myCustomFormat"};
        }
    }
}
