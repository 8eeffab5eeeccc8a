/*
 * Plots four months of rent, utilities and other costs on a line chart whose Y axis is numeric,
 * bounded and labelled in Romanian lei.
 */
namespace YUIAspNetDemo.Charts
{
    using System;
    using System.Web.UI;
    using YUIAspNet;

    public class LineChart : BaseDemoPage
    {
        protected YUIAspNet.LineChart chart;

        protected void Page_Load(object sender, EventArgs e)
        {
            LocalDataSource source = new LocalDataSource();
            source.AddColumn("month");
            source.AddColumn("rent");
            source.AddColumn("utilities");
            source.AddColumn("other");
            source.AddRow("month 1", "250", "121", "0");
            source.AddRow("month 2", "500", "132", "300");
            source.AddRow("month 3", "600", "143", "500");
            source.AddRow("month 4", "800", "154", "799");
            this.chart.Source = source;
            // The axis runs from 100 to 1000 yet is also told to show zero; with the RON {0}
            // format a value of 250 is labelled RON 250.
            this.chart.YAxis = new NumericAxis
            {
                Maximum = 1000f,
                Minimum = 100f,
                AlwaysShowZero = true,
                Format = "RON {0}"
            };
        }
    }
}
