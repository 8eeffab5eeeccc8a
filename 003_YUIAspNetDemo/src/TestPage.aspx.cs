/*
 * Test page that declares a form, a script manager and a search button, with no server logic on
 * load.
 */
namespace YUIAspNetDemo
{
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using YUIAspNet;

    public class TestPage : Page
    {
        protected HtmlForm form1;
        protected YUIAspNet.Button btnSearch;
        protected ScriptManager sm;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
