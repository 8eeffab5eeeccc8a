/*
 * Layout manager demo that declares the manager, two layout units and a button, with no server
 * logic on load.
 */
namespace YUIAspNetDemo.LayoutManager
{
    using System;
    using System.Web.UI;
    using YUIAspNet;

    public class Default : BaseDemoPage
    {
        protected YUIAspNet.Button btn;
        protected YUIAspNet.LayoutManager lm;
        protected YUIAspNet.LayoutUnit test;
        protected YUIAspNet.LayoutUnit unit1;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
