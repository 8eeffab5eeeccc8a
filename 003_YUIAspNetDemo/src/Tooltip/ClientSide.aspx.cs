/*
 * Code-behind, on a plain Page, that declares a Tooltip and a Logger, with no load logic.
 */
using System;
using System.Web.UI;

namespace YUIAspNetDemo.Tooltip
{
    public class ClientSide : Page
    {
        protected YUIAspNet.Tooltip ttip;
        protected YUIAspNet.Logger l;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
