/*
 * Colour picker demo that declares two pickers, color and backgroundColor, with no server logic on
 * load.
 */
namespace YUIAspNetDemo.ColorPicker
{
    using System;
    using System.Web.UI;
    using YUIAspNet;

    public class Minimal : BaseDemoPage
    {
        protected YUIAspNet.ColorPicker backgroundColor;
        protected YUIAspNet.ColorPicker color;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
