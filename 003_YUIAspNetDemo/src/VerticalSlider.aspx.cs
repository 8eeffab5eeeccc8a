/*
 * Code-behind for a slider demo page with no members or load logic.
 */
using System;

namespace YUIAspNetDemo
{
    public class VerticalSlider : BaseDemoPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
