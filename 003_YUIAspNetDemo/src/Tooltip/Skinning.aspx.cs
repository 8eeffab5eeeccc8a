/*
 * Tooltip skinning demo with a panel, image, text box and tooltip; the load handler is empty and
 * sets nothing on them.
 */
namespace YUIAspNetDemo.Tooltip
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using YUIAspNet;

    public class Skinning : Page
    {
        protected Panel pnl;
        protected Image img1;
        protected TextBox tb1;
        protected YUIAspNet.Tooltip ttip;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
