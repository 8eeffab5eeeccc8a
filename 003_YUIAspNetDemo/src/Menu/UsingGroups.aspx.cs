/*
 * Code-behind, on a plain Page, for a Menu demo with no load logic.
 */
using System;
using System.Web.UI;

namespace YUIAspNetDemo.Menu
{
    public class UsingGroups : Page
    {
        protected YUIAspNet.Menu menu4;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
