namespace YUIAspNetDemo.Chart
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Web.Configuration;
    using System.Web.UI;
    using YUIAspNet;

    public class BarChart : BaseDemoPage
    {
        protected YUIAspNet.BarChart chart;

        protected void Page_Load(object sender, EventArgs e)
        {
            LocalDataSource source = new LocalDataSource();
            source.AddColumn("year");
            source.AddColumn("revenue");
            source.AddColumn("expense");
            source.AddColumn("income");
            source.AddRow(new object[] { 0x7d3, 500, 200, 700 });
            source.AddRow(new object[] { 0x7d4, 800, 400, 900 });
            source.AddRow(new object[] { 0x7d5, 950, 600, 0x7d0 });
            source.AddRow(new object[] { 0x7d6, 0x6a4, 900, 0x8fc });
            this.chart.Source = source;
            YUIAspNet.BarChart chart = this.chart;
            chart.XAxis = new NumericAxis
            {
                Format = "EUR {0}"
            };
        }
    }
}
