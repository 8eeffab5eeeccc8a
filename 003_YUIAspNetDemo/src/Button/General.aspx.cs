/*
 * Code-behind for the general Button demo page; it does nothing at load.
 */
using System;
using System.Web.UI;
using YUIAspNet;

namespace YUIAspNetDemo.Button
{
    public class General : BaseDemoPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
