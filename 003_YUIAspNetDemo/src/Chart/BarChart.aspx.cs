/*
 * Feeds the bar chart four yearly rows of revenue, expense and income, and gives its X axis a
 * numeric scale labelled in euros.
 */
namespace YUIAspNetDemo.Chart
{
    using System;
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
            source.AddRow(2003, 500, 200, 700);
            source.AddRow(2004, 800, 400, 900);
            source.AddRow(2005, 950, 600, 2000);
            source.AddRow(2006, 1700, 900, 2300);
            this.chart.Source = source;
            // {0} in Format takes each axis value, so 500 is labelled EUR 500.
            this.chart.XAxis = new NumericAxis
            {
                Format = "EUR {0}"
            };
        }
    }
}
