/*
 * Code-behind for a demo page holding two Buttons; it adds no behaviour at load.
 */
using System;

namespace YUIAspNetDemo.Button
{
    public class ButtonTypeLink : BaseDemoPage
    {
        protected YUIAspNet.Button btnLink;
        protected YUIAspNet.Button btnCustomHtml;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
