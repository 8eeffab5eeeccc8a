namespace YUIAspNetDemo.DataTable
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Web.Configuration;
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
            source.AddRow(new object[] { "1", "Davolio" });
            source.AddRow(new object[] { "2", "Nancy" });
            source.AddRow(new object[] { "3", "Andrew" });
            source.AddRow(new object[] { "4", "Fuller" });
            source.AddRow(new object[] { "5", "Leverling" });
            source.AddRow(new object[] { "6", "Janet" });
            source.AddRow(new object[] { "7", "Margaret" });
            source.AddRow(new object[] { "8", "Peacock" });
            source.AddRow(new object[] { "9", "Steven" });
            source.AddRow(new object[] { "10", "Buchanan" });
            source.AddRow(new object[] { "11", "Suyama" });
            source.AddRow(new object[] { "12", "Michael" });
            source.AddRow(new object[] { "13", "King" });
            source.AddRow(new object[] { "14", "Robert" });
            source.AddRow(new object[] { "15", "Laura" });
            this.tbl.Source = source;
        }
    }
}
