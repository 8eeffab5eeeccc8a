/*
 * Demo page that ties the Menu's toggle to the ClientID of the plain Button btnShow.
 */
using System;

namespace YUIAspNetDemo.Menu
{
    public class DynamicMenu : BaseDemoPage
    {
        protected YUIAspNet.Menu menu;
        protected System.Web.UI.WebControls.Button btnShow;

        protected void Page_Load(object sender, EventArgs e)
        {
            menu.ToggleElementID = btnShow.ClientID;
        }
    }
}
