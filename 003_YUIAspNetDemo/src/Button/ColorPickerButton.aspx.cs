/*
 * Sets the caption of two colour picker buttons to an inline swatch that shows each button's
 * current colour, followed by a Choose label.
 */
namespace YUIAspNetDemo.Button
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Web.UI;
    using YUIAspNet;
    using YUIAspNetDemo.Button.UserControls;

    public class ColorPickerButton : BaseDemoPage
    {
        protected YUIAspNetDemo.Button.UserControls.ColorPickerButton cpButton;
        protected YUIAspNetDemo.Button.UserControls.ColorPickerButton cpButtonSplit;

        protected void Page_Load(object sender, EventArgs e)
        {
            // InvariantCulture keeps the numbers culture-neutral inside the CSS, so a colour with
            // R 255, G 128 and B 0 yields background-color:rgb(255,128,0). The two spans carry
            // different ids, which keeps the swatches distinct on one page.
            this.cpButton.ButtonText = string.Format(CultureInfo.InvariantCulture, "<span id='myColorDisplayMenu' class='bborder' style='width:20px; line-height:20px; background-color:rgb({0},{1},{2})'>&nbsp;&nbsp;&nbsp;&nbsp;</span> <span>Choose...</span>", this.cpButton.CurrentColorPicker.Color.R, this.cpButton.CurrentColorPicker.Color.G, this.cpButton.CurrentColorPicker.Color.B);
            this.cpButtonSplit.ButtonText = string.Format(CultureInfo.InvariantCulture, "<span id='myColorDisplaySplit' class='bborder' style='width:20px; line-height:20px; background-color:rgb({0},{1},{2})'>&nbsp;&nbsp;&nbsp;&nbsp;</span> <span>Choose...</span>", this.cpButtonSplit.CurrentColorPicker.Color.R, this.cpButtonSplit.CurrentColorPicker.Color.G, this.cpButtonSplit.CurrentColorPicker.Color.B);
        }
    }
}
