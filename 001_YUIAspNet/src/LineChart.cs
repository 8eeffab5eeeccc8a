/*
 * Line chart control: it reports ChartType.Line to the CarthesianChart base and, after the base's
 * script references, adds LineChart.js embedded in its own assembly.
 */
using System.Web.UI;
using YUIAspNet.Common;

namespace YUIAspNet
{
    [ParseChildren(true)]
    [System.ComponentModel.ToolboxItem(true)]
    public class LineChart : CarthesianChart
    {
        protected override ChartType ChartType
        {
            get { return ChartType.Line; }
        }

        protected override void RegisterScriptReferences()
        {
            base.RegisterScriptReferences();
            AddScriptReference(new ScriptReference("YUIAspNet.Chart.LineChart.js", GetType().Assembly.FullName));
        }
    }
}
