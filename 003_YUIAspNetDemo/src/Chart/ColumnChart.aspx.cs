using System;
using YUIAspNet;

namespace YUIAspNetDemo.Chart
{
    public class ColumnChart : BaseDemoPage
    {
        protected YUIAspNet.ColumnChart colChart;

        protected void Page_Load(object sender, EventArgs e)
        {
            // the local datasource instance
            LocalDataSource ds = new LocalDataSource();

            // adding the 3 columns
            ds.AddColumn("Month");
            ds.AddColumn("YUI");
            ds.AddColumn("ASP.NET");

            // adding the rows with data
            ds.AddRow("Oct", 1354, 1442);
            ds.AddRow("Nov", 1326, 1496);
            ds.AddRow("Dec", 1292, 1582);
            ds.AddRow("Jan", 1354, 1442);

            // assigning the data source
            colChart.Source = ds;

            // assigning the min & max for the Y series
            colChart.YAxis = new NumericAxis {Maximum = 2000, Minimum = 100};
        }
    }
}
