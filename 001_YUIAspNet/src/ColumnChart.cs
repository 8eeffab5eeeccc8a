/*
 * Column variant of the chart: stacking is read from the Y axis instead of the X axis, and its own
 * column script is added after the common chart scripts.
 */
using System.Web.UI;
using YUIAspNet.Common;

namespace YUIAspNet
{
    [ParseChildren(true)]
    [System.ComponentModel.ToolboxItem(true)]
    public class ColumnChart : CarthesianChart
    {
        protected override ChartType ChartType
        {
            get { return IsStacked(YAxis) ? ChartType.StackedColumn : ChartType.Column; }
        }

        protected override void RegisterScriptReferences()
        {
            base.RegisterScriptReferences();
            AddScriptReference(new ScriptReference("YUIAspNet.Chart.ColumnChart.js", GetType().Assembly.FullName));
        }
    }
}
