/*
 * Renders a YUI menu whose items are sent to a client script as a nested script literal, and
 * raises a server Click event when the client posts back naming the menu. CreateChildControls adds
 * the container panel, and RegisterClientInitialization serializes the settings and the item tree.
 * ConvertMenuItems and ConvertItem call each other for each level of submenus and groups, and
 * number each submenu with a running counter. At PreRender the menu registers for postback data.
 * LoadPostData checks the event target, and RaisePostDataChangedEvent looks the clicked item up by
 * value, then by text, before firing Click.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Web.UI;
using System.Web;
using System.Collections.Specialized;
using YUIAspNet.Common;
using System.Text;

namespace YUIAspNet
{
    /// <summary>
    /// Named group of menu items. A menu item's Groups list is rendered as one submenu holding one
    /// item array per group, with the group texts as titles.
    /// </summary>
    [Serializable, ParseChildren(true), ToolboxItem(false)]
    public class MenuGroup
    {
        public MenuGroup()
        {
            // Starts with an empty list, so ConvertMenuItems can iterate a group without a null
            // check.
            MenuItems = new List<MenuItem>();
        }

        public string Text { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty), Category("Data"), Description("Button options.")]
        public List<MenuItem> MenuItems { get; set; }
    }

    /// <summary>
    /// Carries the clicked item, which can be null when the posted argument matches no item's value
    /// or text.
    /// </summary>
    public class MenuClickEventArgs : EventArgs
    {
        public MenuClickEventArgs(MenuItem item)
        {
            Item = item;
        }
        public MenuItem Item { get; private set; }
    }

    [ToolboxItem(true)]
    public class Menu : YUIScriptBaseControl, INamingContainer, IPostBackDataHandler
    {
        #region Constructor
        /// <summary>
        /// Renders as a div, defaults to a vertical menu with automatic submenu display, and starts
        /// with an empty item list.
        /// </summary>
        public Menu()
            : base("div")
        {
            MenuType = MenuType.Vertical;
            AutoSubMenuDisplay = true;
            Items = new List<MenuItem>();
            PreRender += new EventHandler(Menu_PreRender);
        }
        #endregion

        #region Controls
        Panel _menuPanel;
        #endregion

        #region Events
        public event EventHandler<MenuClickEventArgs> Click;
        #endregion

        #region Creating Child Controls
        /// <summary>
        /// The panel is added before the base method runs, so it is the menu's first child.
        /// </summary>
        protected override void CreateChildControls()
        {
            _menuPanel = new Panel();
            _menuPanel.ID = "menu";
            _menuPanel.CssClass = "menuContainer";
            Controls.Add(_menuPanel);
            base.CreateChildControls();
        }
        #endregion


        #region Registering Client Scripts
        /// <summary>
        /// Registering here makes the page call LoadPostData on every postback, even though no form
        /// field is named after this control.
        /// </summary>
        void Menu_PreRender(object sender, EventArgs e)
        {
            // attach to the postback handler
            if (this.Page != null)
            {
                Page.RegisterRequiresPostBack(this);
            }
        }

        protected override void RegisterStyleSheets()
        {
            RegisterEmbeddedStylesheet("Menu", "menu.css");
        }

        protected override void RegisterClientInitialization()
        {
            // register the client initialization
            AddProperty("MenuContainerID", _menuPanel.ClientID);
            // Sends the enum name in lower case, for example Vertical becomes "vertical".
            AddProperty("MenuType", MenuType.ToString().ToLowerInvariant());
            AddProperty("ToggleElementID", ToggleElementID);
            AddProperty("Enabled", Enabled);
            AddProperty("ShowCentered", ShowCentered);
            AddProperty("ClassName", CssClass);

            // Items can be set to null from outside, so it is replaced with an empty list, which
            // serializes as "[]".
            if (Items == null) Items = new List<MenuItem>();
            // Raw script: the item tree is a literal built by ConvertMenuItems, not a quoted
            // string.
            AddProperty("Items", ConvertMenuItems(Items), true);
            AddProperty("AutoSubMenuDisplay", AutoSubMenuDisplay);
            AddProperty("ClickToHide", ClickToHide);
            AddProperty("ConstrainToViewport", ConstrainToViewport);
            AddProperty("HideDelay", HideDelay);
            AddProperty("UseIFrame", UseIFrame);
            AddProperty("KeepOpen", KeepOpen);
            AddProperty("MaxHeight", MaxHeight);
            AddProperty("MinScrollHeight", MinScrollHeight);
            AddProperty("PreventContextOverlap", PreventContextOverlap);
            AddProperty("ScrollIncrement", ScrollIncrement);
            AddProperty("ShowShadow", ShowShadow);
            AddProperty("ShowDelay", ShowDelay);
            AddProperty("SubMenuHideDelay", SubMenuHideDelay);
            AddProperty("Effect", Effect);
            AddProperty("LazyLoad", LazyLoad);
        }

        StringBuilder GetItemGroups(List<MenuGroup> groups)
        {
            var sb = new StringBuilder();
            return sb;
        }

        /// <summary>
        /// Each call starts its own builder at "[", so nested arrays never share a buffer with the
        /// parent array, and ConvertItem's comma test counts only entries at this level.
        /// </summary>
        StringBuilder ConvertMenuItems(List<MenuItem> items)
        {
            var sb = new StringBuilder("[");
            foreach (var item in items)
            {
                ConvertItem(sb, item);
            }
            return sb.Append("]");
        }

        /// <summary>
        /// Running submenu number, increased once for each submenu written; it is not reset between
        /// calls.
        /// </summary>
        int idx = 0;
        /// <summary>
        /// Writes one item object. Text and value are always present, with value falling back to
        /// Text when Value is null. The other flags and strings appear only when they differ from
        /// their defaults. OnClientClick is written unquoted, as script.
        /// </summary>
        private void ConvertItem(StringBuilder sb, MenuItem item)
        {
            // A comma is written only when the current array already holds an entry, that is when
            // the length is above the one "[".
            sb.AppendFormat("{0}{{", (sb.Length>1)?",":"");
            sb.Append(YUIJavascriptSerializer.SerializeProperty("text", item.Text))
                .AppendFormat(",{0}", YUIJavascriptSerializer.SerializeProperty("value", item.Value ?? item.Text));
            if (item.Selected) sb.AppendFormat(",{0}", YUIJavascriptSerializer.SerializeProperty("selected", item.Selected));
            if (item.Checked) sb.AppendFormat(",{0}", YUIJavascriptSerializer.SerializeProperty("checked", item.Checked));
            if (!item.Enabled) sb.AppendFormat(",{0}", YUIJavascriptSerializer.SerializeProperty("disabled", !item.Enabled));
            if (item.NavigateUrl != null) sb.AppendFormat(",{0}", YUIJavascriptSerializer.SerializeProperty("url", item.NavigateUrl));
            if (item.Target != null) sb.AppendFormat(",{0}", YUIJavascriptSerializer.SerializeProperty("target", item.Target));
            if (item.CssClass != null) sb.AppendFormat(",{0}", YUIJavascriptSerializer.SerializeProperty("classname", item.CssClass));
            if (item.AutoPostback) sb.AppendFormat(",{0}", YUIJavascriptSerializer.SerializeProperty("AutoPostback", item.AutoPostback));
            if (item.OnClientClick != null) sb.AppendFormat(",OnClientClick: {0}", item.OnClientClick);
            if (item.Items != null && item.Items.Count > 0)
            {
                idx++;
                // Each submenu gets id '<ClientID>_sub_N' from the running counter, so nested menus
                // in one render, and the menus of one page, get distinct ids.
                sb.AppendFormat(",submenu: {{id: '{0}_sub_{1}', itemdata: {2}}}", ClientID, idx, ConvertMenuItems(item.Items));
            }
            if (item.Groups != null && item.Groups.Count > 0)
            {
                // Groups make a submenu whose itemdata holds one item array per group; the client
                // gives the groups their titles.
                idx++;
                // Titles are the group texts serialized as one array. For two groups "File" and
                // "Edit", itemdata becomes [[...File items...],[...Edit items...]].
                sb.AppendFormat(",submenu: {{id: '{0}_sub_{1}', titles: {2}, itemdata: [", ClientID, idx, new YUIJavascriptSerializer().Serialize(item.Groups.ConvertAll(g => g.Text)));
                foreach (var g in item.Groups)
                {
                    // Only the first group, found by reference, gets no leading comma.
                    sb.AppendFormat("{0}{1}", g == item.Groups[0] ? "" : ",", ConvertMenuItems(g.MenuItems));
                }
                sb.Append("]}");
            }
            sb.Append("}");
        }
        #endregion


        #region Registering Scripts
        /// <summary>
        /// Does not call the base method; only the menu's own embedded script is registered.
        /// </summary>
        protected override void RegisterScriptReferences()
        {
            // register the class resource containing methods to be added to the client-side control
            AddScriptReference(new ScriptReference("YUIAspNet.Menu.Menu.js", GetType().Assembly.FullName));
        }
        #endregion


        #region Client Properties

        [Description("Menu items."), Category("Data"), PersistenceMode(PersistenceMode.InnerProperty)]
        public List<MenuItem> Items { get; set; }

        public MenuType MenuType { get; set; }
        public string ToggleElementID { get; set; }
        public bool ShowCentered { get; set; }
        public bool AutoSubMenuDisplay { get; set; }
        public bool ClickToHide { get; set; }
        public bool ConstrainToViewport { get; set; }
        public int HideDelay { get; set; }
        public bool UseIFrame { get; set; }
        public bool KeepOpen { get; set; }
        public int MaxHeight { get; set; }
        public int MinScrollHeight { get; set; }
        public bool PreventContextOverlap { get; set; }
        public int ScrollIncrement { get; set; }
        public bool ShowShadow { get; set; }
        public int ShowDelay { get; set; }
        public int SubMenuHideDelay { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ContainerEffect Effect { get; set; }

        public bool LazyLoad { get; set; }

        #endregion

        #region IPostBackDataHandler Members

        /// <summary>
        /// Returns true only when the posted event target equals this menu's ClientID, so
        /// RaisePostDataChangedEvent runs only for postbacks aimed at this menu.
        /// </summary>
        public bool LoadPostData(
        string postDataKey, NameValueCollection postCollection)
        {
            return (postCollection["__EVENTTARGET"] == this.ClientID );
        }

        /// <summary>
        /// The posted event argument is matched against values first, then texts. An item with Text
        /// "Save" and a null Value is sent to the client with value "Save", so the value search
        /// misses it and the text search finds it. Nothing is looked up when no handler is
        /// attached.
        /// </summary>
        public void RaisePostDataChangedEvent()
        {
            if (Click != null)
            {
                var item = FindItemByValue(Page.Request.Form["__EVENTARGUMENT"], Items);
                if (item == null) item = FindItemByText(Page.Request.Form["__EVENTARGUMENT"], Items);
                Click(this, new MenuClickEventArgs(item));
            }
        }

        #endregion

        /// <summary>
        /// Depth-first, in list order: each item is checked before its children, and the first
        /// match wins. Only nested Items are searched, not the contents of Groups.
        /// </summary>
        public MenuItem FindItemByText(string text, List<MenuItem> items)
        {
            MenuItem result = null;
            foreach (var item in items)
            {
                if (item.Text == text)
                {
                    result = item;
                    break;
                }
                if (item.Items != null && item.Items.Count > 0)
                {
                    result = FindItemByText(text, item.Items);
                    if (result != null) break;
                }
            }
            return result;
        }

        /// <summary>
        /// Same search as FindItemByText, comparing Value. Items whose Value is null never match a
        /// non-null argument.
        /// </summary>
        public MenuItem FindItemByValue(string value, List<MenuItem> items)
        {
            MenuItem result = null;
            foreach (var item in items)
            {
                if (item.Value == value)
                {
                    result = item;
                    break;
                }
                if (item.Items != null && item.Items.Count > 0)
                {
                    result = FindItemByValue(value, item.Items);
                    if (result != null) break;
                }
            }
            return result;
        }
    }
}
