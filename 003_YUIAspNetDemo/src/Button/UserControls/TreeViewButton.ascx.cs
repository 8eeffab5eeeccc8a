/*
 * Code-behind for a user control with no members or load logic.
 */
using System;

namespace YUIAspNetDemo.Button.UserControls
{
    public class TreeViewButton : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
