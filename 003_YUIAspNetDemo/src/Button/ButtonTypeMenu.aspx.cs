/*
 * Code-behind for a menu-style button demo; it declares the button and a label but runs no server
 * logic on load.
 */
namespace YUIAspNetDemo.Button
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using YUIAspNet;

    public class ButtonTypeMenu : BaseDemoPage
    {
        protected YUIAspNet.Button btnSplit;
        protected Label lblPost;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
