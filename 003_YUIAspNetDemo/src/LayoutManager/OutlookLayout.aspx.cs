/*
 * Code-behind for a layout demo that declares a LayoutManager, a Menu and a TreeView, with no load
 * logic.
 */
using System;

namespace YUIAspNetDemo.LayoutManager
{
    public class OutlookLayout : BaseDemoPage
    {
        protected YUIAspNet.LayoutManager lm2;
        protected YUIAspNet.Menu outlookMenu;
        protected YUIAspNet.TreeView myTree;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
