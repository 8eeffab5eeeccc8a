/*
 * Fills a fixed-header data table with fifteen two-column rows of id and name, with both fields
 * stored as strings.
 */
namespace YUIAspNetDemo.DataTable
{
    using System;
    using System.Web.UI;
    using YUIAspNet;

    public class FixedHeader : BaseDemoPage
    {
        protected YUIAspNet.DataTable tbl;

        protected void Page_Load(object sender, EventArgs e)
        {
            LocalDataSource source = new LocalDataSource();
            source.AddColumn("id");
            source.AddColumn("name");
            source.AddRow("1", "Davolio");
            source.AddRow("2", "Nancy");
            source.AddRow("3", "Andrew");
            source.AddRow("4", "Fuller");
            source.AddRow("5", "Leverling");
            source.AddRow("6", "Janet");
            source.AddRow("7", "Margaret");
            source.AddRow("8", "Peacock");
            source.AddRow("9", "Steven");
            source.AddRow("10", "Buchanan");
            source.AddRow("11", "Suyama");
            source.AddRow("12", "Michael");
            source.AddRow("13", "King");
            source.AddRow("14", "Robert");
            source.AddRow("15", "Laura");
            // The table receives all fifteen rows in one source, and no paging is configured on it
            // here.
            this.tbl.Source = source;
        }
    }
}
