/*
 * Code-behind for the general TreeView demo with no load logic.
 */
using System;

namespace YUIAspNetDemo.TreeView
{
    public class General : BaseDemoPage
    {
        protected YUIAspNet.TreeView tree;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
