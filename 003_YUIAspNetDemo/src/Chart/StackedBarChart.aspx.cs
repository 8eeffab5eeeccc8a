using System;
using YUIAspNet;

namespace YUIAspNetDemo.Chart
{
    public class StackedBarChart : BaseDemoPage
    {
        protected YUIAspNet.BarChart chart;

        protected void Page_Load(object sender, EventArgs e)
        {
            // the local datasource instance
            LocalDataSource ds = new LocalDataSource();

            // adding the 4 columns
            ds.AddColumn("year");
            ds.AddColumn("revenue");
            ds.AddColumn("expense");
            ds.AddColumn("income");

            // adding the rows with data
            ds.AddRow(2003, 500, 200, 700);
            ds.AddRow(2004, 800, 400, 900);
            ds.AddRow(2005, 950, 600, 2000);
            ds.AddRow(2006, 1700, 900, 2300);

            // assigning the data source
            chart.Source = ds;

            // show the series stacked
            chart.XAxis = new NumericAxis {EnableStacking = true};
        }
    }
}
