/*
 * Code-behind for a vertical Menu demo with no load logic.
 */
using System;

namespace YUIAspNetDemo.Menu
{
    public class VerticalMenu : BaseDemoPage
    {
        protected YUIAspNet.Menu menu2;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
