/*
 * Code-behind, on a plain Page, for a layout with top, left, center and bottom units and a file
 * Menu; it has no load logic.
 */
using System;

namespace YUIAspNetDemo
{
    public class YUIFileManager : System.Web.UI.Page
    {
        protected YUIAspNet.LayoutManager layout;
        protected YUIAspNet.LayoutUnit topUnit;
        protected YUIAspNet.Menu fileMenu;
        protected YUIAspNet.LayoutUnit leftUnit;
        protected YUIAspNet.LayoutUnit centerUnit;
        protected YUIAspNet.LayoutUnit bottomUnit;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
