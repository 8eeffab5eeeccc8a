/*
 * Server wrapper for the YUI button, with optional nested split or menu items. At PreRender it
 * asks the page for postback data, so LoadPostData runs on every postback. When the posted event
 * target is this button, RaisePostDataChangedEvent resolves the posted argument to the clicked
 * item with FindItem and raises Click. Client options go through AddProperty, and the "Button"
 * control key loads the button and menu scripts.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Web.UI;
using YUIAspNet.Common;

namespace YUIAspNet
{
    /// <summary>
    /// Tells Click handlers which part of a Button was clicked.
    /// </summary>
    public class ButtonEventArgs : EventArgs
    {
        public ButtonEventArgs(MenuButtonItem item)
        {
            Item = item;
        }

        /// <summary>
        /// The clicked menu or split item; null when the main part of the button was clicked.
        /// </summary>
        public MenuButtonItem Item { get; private set; }
    }

    [ToolboxItem(true)]
    [ParseChildren(true)]
    [Designer(typeof(ButtonDesigner))]
    public class Button : YUIScriptBaseControl, INamingContainer, IPostBackDataHandler
    {
        #region Constructor
        public Button()
        {
            // Posting back is on unless turned off; ControlKey picks the "Button" script list in
            // YUIScriptDependencyResolver.
            AutoPostback = true;
            SplitButtonOptions = new List<MenuButtonItem>();
            ControlKey = "Button";
            PreRender += new EventHandler(Button_PreRender);
        }
        #endregion

        #region Events
        public event EventHandler<ButtonEventArgs> Click;
        #endregion

        #region Registering Client Scripts
        void Button_PreRender(object sender, EventArgs e)
        {
            if (this.Page != null)
            {
                // Without this, the page only calls LoadPostData for controls whose UniqueID is in
                // the posted form. The second call is made for its effect of having the page
                // render its __doPostBack script.
                Page.RegisterRequiresPostBack(this);
                Page.ClientScript.GetPostBackEventReference(this, string.Empty);
            }
        }

        protected override void RegisterStyleSheets()
        {
            RegisterEmbeddedStylesheet("Button", "button.css");
            // The Button script list also loads the YUI menu, so the menu stylesheet is registered
            // alongside the button's.
            RegisterEmbeddedStylesheet("Menu", "menu.css");
        }

        protected override void RegisterClientInitialization()
        {
            AddProperty("Text", Text);
            AddProperty("ButtonType", ButtonType.ToString().ToLowerInvariant());
            // ResolveClientUrl turns an app-relative "~/" path into one the browser can follow; a
            // null URL stays null.
            AddProperty("NavigateUrl", NavigateUrl == null ? null : ResolveClientUrl(NavigateUrl));
            AddProperty("Target", Target);
            AddProperty("Checked", Checked);
            AddProperty("Disabled", !Enabled);
            AddProperty("AutoPostback", AutoPostback);
            if (SplitButtonOptions != null) AddProperty("Items", SplitButtonOptions);

            if (!String.IsNullOrEmpty(OnClientClick))
            {
                AddEvent("OnClick", OnClientClick);
            }
        }

        protected override void RegisterScriptReferences()
        {
            AddScriptReference(new ScriptReference("YUIAspNet.Button.Button.js", GetType().Assembly.FullName));
        }
        #endregion

        #region Client Properties
        public string Text { get; set; }
        public ButtonType ButtonType { get; set; }
        [UrlProperty]
        public string NavigateUrl { get; set; }
        public string Target { get; set; }
        public bool Checked { get; set; }
        public bool AutoPostback { get; set; }
        public string OnClientClick { get; set; }

        [Category("Data"), Description("Button options.")]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public List<MenuButtonItem> SplitButtonOptions { get; set; }
        #endregion

        #region IPostBackDataHandler Members

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            // True only when the posted event target equals this ClientID; the page then calls
            // RaisePostDataChangedEvent.
            return (postCollection["__EVENTTARGET"] == this.ClientID);
        }

        public void RaisePostDataChangedEvent()
        {
            if (Click != null)
            {
                // An empty argument is the main part; otherwise the item's Value, else its Text.
                var argument = Page.Request.Form["__EVENTARGUMENT"];
                var item = String.IsNullOrEmpty(argument) ? null : FindItem(argument, SplitButtonOptions);
                Click(this, new ButtonEventArgs(item));
            }
        }

        #endregion

        /// <summary>
        /// Depth-first search through the items and their nested SplitButtonOptions, matching on
        /// Value, or on Text when Value is null; the first match in order wins. For an item with
        /// Text "a" holding a child with Value "b", the argument "b" misses "a", recurses, and
        /// returns the child.
        /// </summary>
        static MenuButtonItem FindItem(string value, List<MenuButtonItem> items)
        {
            if (items == null) return null;
            foreach (var item in items)
            {
                if ((item.Value ?? item.Text) == value) return item;
                var found = FindItem(value, item.SplitButtonOptions);
                if (found != null) return found;
            }
            return null;
        }
    }
}
