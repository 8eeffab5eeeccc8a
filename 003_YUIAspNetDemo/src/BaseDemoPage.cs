/*
 * Declares the shared base page for the demo pages, plus a home page with no load logic.
 */
namespace YUIAspNetDemo
{
    using System;
    using System.Web;
    using System.Web.UI;
    using YUIAspNet;

    public class BaseDemoPage : Page
    {
    }

    public class Default : BaseDemoPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
