/*
 * Hosts the slider button demo; the page itself runs no code on load.
 */
namespace YUIAspNetDemo.Button
{
    using System;
    using System.Web.UI;
    using YUIAspNet;

    public class SliderButton : BaseDemoPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
