/*
 * Renders a slider server control made of a background panel holding a thumb panel, which holds a
 * thumb image, and passes client-side settings to a script. The constructor creates the three
 * child controls with fixed IDs and sets defaults: range 0 to 100, vertical orientation, step 1.
 * Init nests the child controls in the control tree, and PreRender picks the thumb image and the
 * CSS classes for the orientation. The base class's registration hooks supply the stylesheet, the
 * script resource and the property and event values that the client script reads.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using YUIAspNet.Common;
using System.ComponentModel;

namespace YUIAspNet
{
    [ToolboxItem(true)]
    public class Slider : YUIScriptBaseControl, INamingContainer
    {
        private Panel pnlSliderBg;
        private Panel pnlSliderThumb;
        private Image imgThumbBar;

        public string OnClientChange { get; set; }
        public decimal InitialValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
        public decimal IncrementFactor { get; set; }
        public SliderOrientation Orientation { get; set; }
        public decimal IncrementSize { get; set; }
        public string SlideImageUrl { get; set; }

        public Slider()
            : base()
        {
            pnlSliderBg = new Panel();
            pnlSliderBg.ID = "sliderBg";

            pnlSliderThumb = new Panel();
            pnlSliderThumb.ID = "sliderThumb";

            imgThumbBar = new Image();
            imgThumbBar.ID = "thumbBar";

            // Because of these handlers, nesting happens once the control is on the page, and the
            // image and CSS choices use property values set after construction.
            this.Init += new EventHandler(Slider_Init);
            this.PreRender += new EventHandler(Slider_PreRender);

            InitialValue = 0;
            MinValue = 0;
            MaxValue = 100;
            Orientation = SliderOrientation.Vertical;
            IncrementSize = 1;
            IncrementFactor = 1;
        }

        void Slider_Init(object sender, EventArgs e)
        {
            this.Controls.Add(pnlSliderBg);
            pnlSliderBg.Controls.Add(pnlSliderThumb);
            pnlSliderThumb.Controls.Add(imgThumbBar);
        }
        void Slider_PreRender(object sender, EventArgs e)
        {
            // An explicit SlideImageUrl takes priority; otherwise a skin image for the orientation
            // is used, so Vertical gives thumbBarV.gif.
            if (string.IsNullOrEmpty(SlideImageUrl))
            {
                if (Orientation == SliderOrientation.Vertical)
                    imgThumbBar.ImageUrl = GetImageFromSkin("Slider", "thumbBarV.gif");
                else
                    imgThumbBar.ImageUrl = GetImageFromSkin("Slider", "thumbBarH.gif");
            }
            else
            {
                imgThumbBar.ImageUrl = SlideImageUrl;
            }

            // Class names follow the enum name, so Vertical yields sliderThumb_Vertical and
            // sliderBg_Vertical.
            pnlSliderThumb.CssClass = "sliderThumb_" + Orientation.ToString();
            pnlSliderBg.CssClass = "sliderBg_" + Orientation.ToString();
        }

        protected override void RegisterStyleSheets()
        {
            RegisterEmbeddedStylesheet("Slider", "slider.css");
        }

        protected override void RegisterScriptReferences()
        {
            AddScriptReference(new ScriptReference("YUIAspNet.Slider.Slider.js",
                this.GetType().Assembly.FullName));
        }

        protected override void RegisterClientInitialization()
        {
            // ClientIDs are sent so the script can find the nested panels under this naming
            // container's prefixed IDs.
            AddProperty("SliderBg", pnlSliderBg.ClientID);
            AddProperty("SliderThumb", pnlSliderThumb.ClientID);
            // Orientation is sent as its integer enum value, not its name.
            AddProperty("SliderOrientation", (int)Orientation);
            AddProperty("MinValue", MinValue);
            AddProperty("MaxValue", MaxValue);
            AddProperty("InitialValue", InitialValue);
            AddProperty("IncrementSize", IncrementSize);
            AddProperty("IncrementFactor", IncrementFactor);

            // The onChange handler is registered only when a client function name is supplied.
            if (!string.IsNullOrEmpty(OnClientChange))
            {
                AddEvent("onChange", OnClientChange);
            }
        }
    }
}
