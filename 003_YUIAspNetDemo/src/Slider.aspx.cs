/*
 * Code-behind that declares a vertical and a horizontal Slider, with no load logic.
 */
using System;

namespace YUIAspNetDemo
{
    public class Slider : BaseDemoPage
    {
        protected YUIAspNet.Slider verticalSlider;
        protected YUIAspNet.Slider horizSlider;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
