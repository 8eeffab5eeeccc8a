/*
 * Nested layout demo that exposes two layout managers and six layout units to code-behind; its
 * load handler is empty and no server code configures them.
 */
namespace YUIAspNetDemo.LayoutManager
{
    using System;
    using System.Web.UI;
    using YUIAspNet;

    public class NestingLayoutManager : Page
    {
        protected YUIAspNet.LayoutManager lm2;
        protected YUIAspNet.LayoutManager mngr1;
        protected YUIAspNet.LayoutUnit lu1;
        protected YUIAspNet.LayoutUnit lu11;
        protected YUIAspNet.LayoutUnit LayoutUnit1;
        protected YUIAspNet.LayoutUnit LayoutUnit2;
        protected YUIAspNet.LayoutUnit LayoutUnit3;
        protected YUIAspNet.LayoutUnit LayoutUnit4;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
