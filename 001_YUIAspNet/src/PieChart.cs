using System.Web.UI;
using YUIAspNet.Common;

namespace YUIAspNet
{
    /// <summary>
    /// A pie chart of PieSeries (DataField, CategoryField); it has no axes.
    /// </summary>
    [ParseChildren(true)]
    [System.ComponentModel.ToolboxItem(true)]
    public class PieChart : CarthesianChart
    {
        protected override ChartType ChartType
        {
            get { return ChartType.Pie; }
        }

        protected override void RegisterScriptReferences()
        {
            base.RegisterScriptReferences();
            AddScriptReference(new ScriptReference("YUIAspNet.Chart.PieChart.js", GetType().Assembly.FullName));
        }
    }
}
