/*
 * Renders a textarea inside a div, and the client script builds the editor over it, given the
 * textarea's id and any width and height that are set. The textarea is named by UniqueID, so its
 * posted text comes back through LoadPostData into HTML. On the next render HTML is written back
 * into the textarea encoded, which makes the value round-trip through each postback.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Web.UI;
using YUIAspNet.Common;

namespace YUIAspNet
{
    /// <summary>
    /// YUI SimpleEditor over a textarea named by the UniqueID; the edited HTML is posted back into
    /// HTML.
    /// </summary>
    [ToolboxItem(true)]
    public class SimpleEditor : YUIScriptBaseControl, IPostBackDataHandler
    {
        public SimpleEditor()
            : base("div")
        {
        }

        public string HTML { get; set; }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_editor");
            writer.RenderBeginTag(HtmlTextWriterTag.Textarea);
            // Encoded, so markup in HTML becomes the textarea's text rather than page elements; a
            // null HTML renders an empty textarea.
            writer.WriteEncodedText(HTML ?? "");
            writer.RenderEndTag();
        }

        protected override void RegisterStyleSheets()
        {
            RegisterEmbeddedStylesheet("SimpleEditor", "simpleeditor.css");
        }

        protected override void RegisterClientInitialization()
        {
            AddProperty("TextArea", ClientID + "_editor");
            // An empty unit is sent as null instead of a size string.
            AddProperty("Width", Width.IsEmpty ? null : Width.ToString());
            AddProperty("Height", Height.IsEmpty ? null : Height.ToString());
        }

        protected override void RegisterScriptReferences()
        {
            AddScriptReference(new ScriptReference("YUIAspNet.SimpleEditor.SimpleEditor.js", GetType().Assembly.FullName));
        }

        #region IPostBackDataHandler Members

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            var value = postCollection[postDataKey];
            // A missing field keeps the previous HTML, while an empty posted string clears it.
            if (value != null) HTML = value;
            return false;
        }

        public void RaisePostDataChangedEvent()
        {
        }

        #endregion
    }
}
