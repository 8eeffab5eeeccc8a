/*
 * Demo page, built on a plain Page rather than BaseDemoPage, that fills a DataTable with four
 * payment rows and formats its date, amount, address and remaining columns; the declared Button
 * has no handler here.
 */
using System;
using System.Web.UI;
using YUIAspNet;

namespace YUIAspNetDemo.DataTable
{
    public class RowSelection : Page
    {
        protected YUIAspNet.DataTable dt;
        protected YUIAspNet.Button btn;

        protected void Page_Load(object sender, EventArgs e)
        {
            LocalDataSource ds = new LocalDataSource();
            ds.AddColumn("DatePaid");
            ds.AddColumn("Amount");
            ds.AddColumn("PaidTo");
            ds.AddColumn("Remaining");

            ds.AddRow(new DateTime(2000, 1, 1), "250", "first@mail.example", 10000.3);
            ds.AddRow(new DateTime(2000, 2, 1), "500", "second@mail.example", 16000.3);
            ds.AddRow(new DateTime(2000, 3, 1), "600", "third@mail.example", 10800.23254);
            ds.AddRow(new DateTime(2000, 4, 1), "800", "fourth@mail.example", 10000);

            dt.Source = ds;

            // Indexes 0 to 3 follow the AddColumn order above, so Columns[0] is DatePaid and
            // Columns[3] is Remaining.
            dt.Columns[0].TemplateFormat = new DateFormat {Format = "%m %Y"};
            dt.Columns[1].TemplateFormat = new CurrencyFormat {Prefix = "$", DecimalPlaces = 1};
            dt.Columns[2].TemplateFormat = new TemplateFormat {Template = "<a href=\"mailto:{0}\">{0}</a>"};
            dt.Columns[3].TemplateFormat = new NumberFormat {DecimalPlaces = 3, ThousandsSeparator = " "};
        }
    }
}
