/*
 * Dialog demo page with an empty load handler and no server-side setup.
 */
namespace YUIAspNetDemo.Dialog
{
    using System;
    using System.Web.UI;
    using YUIAspNet;

    public class CustomForm : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
