/*
 * Declares one simple dialog control and runs no server code on load.
 */
namespace YUIAspNetDemo.SimpleDialog
{
    using System;
    using System.Web.UI;
    using YUIAspNet;

    public class ClientSide : Page
    {
        protected YUIAspNet.SimpleDialog dialog;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
