/*
 * User control for the slider button demo, with no server-side logic in its empty load handler.
 */
namespace YUIAspNetDemo.Button.UserControls
{
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using YUIAspNet;

    public class SliderButton : UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
