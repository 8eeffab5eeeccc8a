/*
 * Declares a bar chart control that loads the cartesian chart scripts from its base and then its
 * own embedded bar chart script.
 */
using System.Web.UI;

namespace YUIAspNet
{
    [ParseChildren(true)]
    [System.ComponentModel.ToolboxItem(true)]
    public class BarChart : CarthesianChart
    {
        protected override void RegisterScriptReferences()
        {
            base.RegisterScriptReferences();
            AddScriptReference(new ScriptReference("YUIAspNet.Chart.BarChart.js", GetType().Assembly.FullName));
        }
    }
}
