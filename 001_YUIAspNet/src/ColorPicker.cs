/*
 * Keeps Color in step with the YUI colour picker through a hidden field. The field is rendered
 * with the colour as six hex digits, the script updates it, and LoadPostData reads it back as an
 * HTML colour. Stylesheets come from the control's skin; during a partial postback they are linked
 * by a script block.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Web.UI;
using YUIAspNet.Common;

namespace YUIAspNet
{
    /// <summary>
    /// YUI colour picker; the chosen colour is posted back (hex, in a hidden field named by the
    /// UniqueID) into Color.
    /// </summary>
    [ToolboxItem(true)]
    public class ColorPicker : YUIScriptBaseControl, IPostBackDataHandler
    {
        public ColorPicker()
            : base("div")
        {
        }

        public Color Color { get; set; }
        public string OnClientChange { get; set; }

        string Hex
        {
            // The serializer writes colours as 0xRRGGBB, so dropping the first two characters
            // leaves the hex digits: 0xFF0000 gives FF0000.
            get { return YUIJavascriptSerializer.SerializeColor(Color).Substring(2); }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.Write("<input type=\"hidden\" name=\"{0}\" id=\"{1}_value\" value=\"{2}\" />", UniqueID, ClientID, Hex);
        }

        /// <summary>
        /// A ScriptManager must be on the page, since the result of GetCurrent is used directly.
        /// </summary>
        protected override void RegisterStyleSheets()
        {
            RegisterEmbeddedStylesheet("ColorPicker", "colorpicker.css");
            // A partial postback leaves the head as it is: a picker it adds links its stylesheet by script.
            if (ScriptManager.GetCurrent(Page).IsInAsyncPostBack)
            {
                var url = Page.ClientScript.GetWebResourceUrl(GetType(), "YUIAspNet.EmbeddedSkins." + ThemeName + ".ColorPicker.colorpicker.css");
                // The $get check on the link's id adds the stylesheet link once, however many
                // pickers or partial postbacks follow.
                ScriptManager.RegisterClientScriptBlock(this, GetType(), "css", "if (!$get('pickerCss')) { var l = document.createElement('link'); l.id = 'pickerCss'; l.rel = 'stylesheet'; l.href = '" + url + "'; document.getElementsByTagName('head')[0].appendChild(l); }", true);
            }
        }

        protected override void RegisterClientInitialization()
        {
            AddProperty("Color", new StringBuilder(YUIJavascriptSerializer.SerializeColor(Color)), true);
            AddProperty("ValueField", ClientID + "_value");
            AddProperty("PickerThumb", GetImageFromSkin("ColorPicker", "picker_thumb.png"));
            AddProperty("HueThumb", GetImageFromSkin("ColorPicker", "hue_thumb.png"));
            if (!String.IsNullOrEmpty(OnClientChange))
            {
                AddEvent("onChange", OnClientChange);
            }
        }

        protected override void RegisterScriptReferences()
        {
            AddScriptReference(new ScriptReference("YUIAspNet.ColorPicker.ColorPicker.js", GetType().Assembly.FullName));
        }

        #region IPostBackDataHandler Members

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            var value = postCollection[postDataKey];
            if (!String.IsNullOrEmpty(value))
            {
                // The posted digits get a "#" so FromHtml can read them: FF0000 becomes red. An
                // empty field keeps the current Color.
                Color = ColorTranslator.FromHtml("#" + value);
            }
            // Always false, so no change event follows.
            return false;
        }

        public void RaisePostDataChangedEvent()
        {
        }

        #endregion
    }
}
