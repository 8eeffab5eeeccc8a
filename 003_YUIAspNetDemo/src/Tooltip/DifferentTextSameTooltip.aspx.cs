/*
 * Declares a single tooltip control for the page and runs no code on load.
 */
namespace YUIAspNetDemo.Tooltip
{
    using System;
    using System.Web.UI;
    using YUIAspNet;

    public class DifferentTextSameTooltip : Page
    {
        protected YUIAspNet.Tooltip ttip;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
