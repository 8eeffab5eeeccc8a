/*
 * BaseUC subclass whose Button is an OverlayButton containing a ColorPicker with the ID cp.
 */
using System;
using YUIAspNet;

namespace YUIAspNetDemo.Button.UserControls
{
    public class ColorPickerButton : BaseUC
    {
        protected OverlayButton cpBtn;

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        public override YUIAspNet.Button Button
        {
            get { return cpBtn; }
        }

        public string OnColorChange
        {
            // The picker is looked up through CurrentColorPicker on every set, and the as cast
            // yields null when no ColorPicker named cp is found.
            set { CurrentColorPicker.OnClientChange = value; }
        }

        public YUIAspNet.ColorPicker CurrentColorPicker
        {
            get { return cpBtn.FindControl("cp") as YUIAspNet.ColorPicker; }
        }
    }
}
