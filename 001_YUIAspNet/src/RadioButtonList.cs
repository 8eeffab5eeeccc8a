/*
 * A server control that takes the RadioButtonItem children declared in its markup. It renders only
 * a hidden input, named by UniqueID and given the id ClientID_value, which holds the checked
 * item's value. The client script gets each item's label, value and checked flag, plus that
 * input's id as ValueField. On postback LoadPostData reads the field back and checks the item
 * whose value matches it. Value falls back to Text in all three places, so they agree on which
 * item is meant.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using YUIAspNet.Common;

namespace YUIAspNet
{
    /// <summary>
    /// Derives from Control so it can be held in the list's Controls collection; it has no
    /// rendering of its own.
    /// </summary>
    [ToolboxItem(false)]
    public class RadioButtonItem : Control
    {
        public string Text { get; set; }
        public string Value { get; set; }
        public bool Checked { get; set; }
    }

    /// <summary>
    /// A YUI button group over the RadioButtonItems declared inside it; the checked item's value
    /// is posted back in a hidden field named by the UniqueID.
    /// </summary>
    [ToolboxItem(true)]
    [ParseChildren(false)]
    public class RadioButtonList : YUIScriptBaseControl, INamingContainer, IPostBackDataHandler
    {
        public RadioButtonList()
        {
            ControlKey = "RadioButtonList";
        }

        /// <summary>
        /// Parsed content of any other kind, such as whitespace literals between items, is dropped,
        /// so from markup Controls holds only RadioButtonItems.
        /// </summary>
        protected override void AddParsedSubObject(object obj)
        {
            if (obj is RadioButtonItem) Controls.Add((RadioButtonItem)obj);
        }

        /// <summary>
        /// Builds a new list from Controls on each read. Adding to the returned list adds no item,
        /// but Checked changes made on its elements do reach the items.
        /// </summary>
        public List<RadioButtonItem> Items
        {
            get
            {
                var items = new List<RadioButtonItem>();
                foreach (Control c in Controls)
                {
                    if (c is RadioButtonItem) items.Add((RadioButtonItem)c);
                }
                return items;
            }
        }

        public RadioButtonItem SelectedItem
        {
            // Null when nothing is checked; if several are checked, the first in control order
            // wins.
            get { return Items.Find(i => i.Checked); }
        }

        public string SelectedValue
        {
            // An item with no Value is known by its Text: Text "Salad" with no Value gives
            // "Salad".
            get { var item = SelectedItem; return item == null ? null : (item.Value ?? item.Text); }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            // The value is attribute-encoded; with nothing checked the value attribute comes out
            // empty.
            writer.Write("<input type=\"hidden\" name=\"{0}\" id=\"{1}_value\" value=\"{2}\" />", UniqueID, ClientID, HttpUtility.HtmlAttributeEncode(SelectedValue));
        }

        protected override void RegisterStyleSheets()
        {
            RegisterEmbeddedStylesheet("Button", "button.css");
        }

        protected override void RegisterClientInitialization()
        {
            var items = new List<RadioButtonItemClient>();
            foreach (var item in Items)
            {
                items.Add(new RadioButtonItemClient { Checked = item.Checked, Label = item.Text, Value = item.Value ?? item.Text });
            }
            AddProperty("Items", items);
            AddProperty("ValueField", ClientID + "_value");
        }

        protected override void RegisterScriptReferences()
        {
            AddScriptReference(new ScriptReference("YUIAspNet.RadioButtonList.RadioButtonList.js", GetType().Assembly.FullName));
        }

        #region IPostBackDataHandler Members

        /// <summary>
        /// Checks exactly the items whose Value, or Text when Value is null, equals the posted
        /// string, and unchecks the rest. A missing field leaves every item unchanged. It returns
        /// false in both cases, so ASP.NET never calls RaisePostDataChangedEvent.
        /// </summary>
        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            var value = postCollection[postDataKey];
            if (value == null) return false;
            foreach (var item in Items)
            {
                item.Checked = (item.Value ?? item.Text) == value;
            }
            return false;
        }

        public void RaisePostDataChangedEvent()
        {
        }

        #endregion
    }
}
