/*
 * Loads five-column payment rows into a data table and formats each column: month and year, dollar
 * amount, mailto link, spaced number, and a fifth column that is handed to a client-side
 * JavaScript function.
 */
namespace YUIAspNetDemo.DataTable
{
    using System;
    using System.Web.UI;
    using YUIAspNet;

    public class ColumnFormatter : BaseDemoPage
    {
        protected YUIAspNet.DataTable dt;

        protected void Page_Load(object sender, EventArgs e)
        {
            LocalDataSource source = new LocalDataSource();
            source.AddColumn("DatePaid");
            source.AddColumn("Amount");
            source.AddColumn("PaidTo");
            source.AddColumn("Remaining");
            source.AddColumn("For");
            source.AddRow(new DateTime(2000, 1, 1), "250", "payee.one@mail.example", 10000.3, "car");
            source.AddRow(new DateTime(2000, 2, 1), "500", "payee.two@mail.example", 16000.3, "house");
            source.AddRow(new DateTime(2000, 3, 1), "600", "payee.three@mail.example", 10800.23254, "bike");
            source.AddRow(new DateTime(2000, 4, 1), "800", "payee.four@mail.example", 10000, "phone");
            this.dt.Source = source;
            this.dt.Columns[0].TemplateFormat = new DateFormat { Format = "%m %Y" };
            this.dt.Columns[1].TemplateFormat = new CurrencyFormat { Prefix = "$", DecimalPlaces = 1 };
            // {0} is replaced by the cell value in both the href and the link text.
            this.dt.Columns[2].TemplateFormat = new TemplateFormat { Template = "<a href=\"mailto:{0}\">{0}</a>" };
            this.dt.Columns[3].TemplateFormat = new NumberFormat { DecimalPlaces = 3, ThousandsSeparator = " " };
            // myCustomFormat is looked up by name in the browser, so the page's script has to
            // define a function with exactly that name.
            this.dt.Columns[4].TemplateFormat = new JavascriptFunctionFormat { ClientFunctionName = "myCustomFormat" };
        }
    }
}
