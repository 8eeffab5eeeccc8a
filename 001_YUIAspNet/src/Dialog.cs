/*
 * Renders a YUI dialog as a hidden container holding body, header and footer panels, and passes
 * its settings to a client-side script. The constructor creates the three panels, so Text, Header
 * and Footer can be set at any time; CreateChildControls then names and adds the panels and fills
 * them from any templates. RegisterClientInitialization turns the properties into client settings.
 * The icon and the button list are written as raw script built by GetIconName and Serialize. A
 * control collection that accepts only TabItem children is declared alongside.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using YUIAspNet.Common;
using System.Text;

namespace YUIAspNet
{
    /// <summary>
    /// Control collection that rejects any child that is not a TabItem, so the typed indexer's cast
    /// cannot fail on items added through Add or AddAt.
    /// </summary>
    public class TabItemCollection : ControlCollection
    {
        public TabItemCollection(Control owner) : base(owner) { }

        public override void Add(Control child)
        {
            if (!(child is TabItem)) throw new ArgumentException("TabItemCollection can only contain TabItem controls.");
            base.Add(child);
        }

        public override void AddAt(int index, Control child)
        {
            if (!(child is TabItem)) throw new ArgumentException("TabItemCollection can only contain TabItem controls.");
            base.AddAt(index, child);
        }

        /// <summary>
        /// Hides the base indexer with a typed one; the cast holds because both insertion paths
        /// check the type.
        /// </summary>
        public TabItem this[int index] { get { return (TabItem)base[index]; } }
    }

    [ParseChildren(true)]
    [System.ComponentModel.ToolboxItem(true)]
    public class Dialog : YUIScriptBaseControl, INamingContainer
    {
        #region Constructor

        /// <summary>
        /// Panels are built here rather than in CreateChildControls so that the Text, Header and
        /// Footer setters, which write into them, work before the child controls exist. Closeable
        /// and Centered default to true, and the button list starts empty, never null.
        /// </summary>
        public Dialog()
        {
            _pnlBodyContent = new Panel();
            _pnlHeaderContent = new Panel();
            _pnlFooterContent = new Panel();
            ControlKey = "Dialog";
            Closeable = true;
            Centered = true;
            DialogButtonList = new List<DialogButton>();
        }
        #endregion

        #region Controls
        Panel _pnlBodyContent;
        Panel _pnlHeaderContent;
        Panel _pnlFooterContent;
        #endregion


        #region Creating Child Controls
        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            // The outer element starts hidden; showing it is left to the client script.
            Style.Add("display", "none");
            // Fixed IDs make each panel's ClientID predictable under this naming container;
            // BodyContentID and HeaderContentID hand those IDs to the client.
            _pnlBodyContent.ID = "bodyContent";
            Controls.Add(_pnlBodyContent);
            _pnlHeaderContent.ID = "headerContent";
            Controls.Add(_pnlHeaderContent);
            _pnlFooterContent.ID = "footerContent";
            Controls.Add(_pnlFooterContent);
            // Templates are added after any content already placed by the Text, Header or Footer
            // setters. If both are used, the literal stays first and the getter still returns it.
            if (TextTemplate != null) TextTemplate.InstantiateIn(_pnlBodyContent);
            if (HeaderTemplate != null) HeaderTemplate.InstantiateIn(_pnlHeaderContent);
            if (FooterTemplate != null) FooterTemplate.InstantiateIn(_pnlFooterContent);
        }
        #endregion


        #region Registering Client Scripts
        protected override void RegisterStyleSheets()
        {
            // container component CSS
            RegisterEmbeddedStylesheet("Dialog", "container-core.css");
            RegisterEmbeddedStylesheet("Dialog", "container-skin.css");
            RegisterEmbeddedStylesheet("Button", "button.css");
        }

        /// <summary>
        /// Settings appear only when set: ContentURL is sent only when non-null, and each client
        /// event only when its handler name is non-empty. Underlay is sent as its enum member name
        /// in lower case.
        /// </summary>
        protected override void RegisterClientInitialization()
        {
            AddProperty("ThemeName", CurrentTheme2CssClass());
            AddProperty("Visible", Visible);
            AddProperty("Centered", Centered);
            AddProperty("Draggable", Draggable);
            AddProperty("Closeable", Closeable);
            AddProperty("BodyContentID", _pnlBodyContent.ClientID);
            AddProperty("HeaderContentID", _pnlHeaderContent.ClientID);
            AddProperty("ConstrainToViewport", ConstrainToViewport);
            // Icon is emitted as raw script so the client sees the widget constant rather than a
            // string. The None/default case gives null.
            AddProperty("Icon", new StringBuilder(GetIconName(Icon)), true);
            AddProperty("Modal", Modal);
            AddProperty("Effect", Effect);
            // The button array is raw script, so each handler reaches the client as code rather
            // than as a quoted string.
            AddProperty("DialogButtonList", Serialize(DialogButtonList), true);
            AddProperty("Underlay", Underlay.ToString().ToLower());
            if (ContentURL != null) AddProperty("ContentURL", ContentURL);
            if (!String.IsNullOrEmpty(OnClientBeforeShow)) AddEvent("OnBeforeShow", OnClientBeforeShow);
            if (!String.IsNullOrEmpty(OnClientAfterShow)) AddEvent("OnAfterShow", OnClientAfterShow);
        }

        /// <summary>
        /// Returns script text, not a quoted string. Any value not listed, including None, maps to
        /// the literal null.
        /// </summary>
        private static string GetIconName(DialogIcon icon)
        {
            switch (icon)
            {
                case DialogIcon.Alarm:
                    return "YAHOO.widget.SimpleDialog.ICON_ALARM";
                case DialogIcon.Block:
                    return "YAHOO.widget.SimpleDialog.ICON_BLOCK";
                case DialogIcon.Help:
                    return "YAHOO.widget.SimpleDialog.ICON_HELP";
                case DialogIcon.Info:
                    return "YAHOO.widget.SimpleDialog.ICON_INFO";
                case DialogIcon.Tip:
                    return "YAHOO.widget.SimpleDialog.ICON_TIP";
                case DialogIcon.Warning:
                    return "YAHOO.widget.SimpleDialog.ICON_WARN";
                default:
                    return "null";
            }
        }

        /// <summary>
        /// Builds a script array literal. A null or empty list gives "[]". Two buttons, OK marked
        /// default with handler onOk and Cancel with onCancel, give [{&lt;text OK&gt;, handler:
        /// onOk, isDefault: true},{&lt;text Cancel&gt;, handler: onCancel}].
        /// </summary>
        private static StringBuilder Serialize(List<DialogButton> dialogButtonList)
        {
            var sb = new StringBuilder("[");
            if (dialogButtonList!=null)
            if (dialogButtonList.Count > 0)
            {
                foreach (var item in dialogButtonList)
                {
                    // Text is written as an escaped string, and Handler as raw script, so it must
                    // name or define a function.
                    sb.AppendFormat("{0}{{{1}, handler: {2}", (sb.Length > 1) ? "," : "", YUIJavascriptSerializer.SerializeProperty("text", item.Text), item.Handler);
                    if (item.IsDefault)
                        sb.Append(", isDefault: true");
                    sb.Append("}");
                }
            }
            sb.Append("]");
            return sb;
        }
        #endregion


        #region Registering Scripts
        /// <summary>
        /// Does not call the base method; only the dialog's own embedded script is registered.
        /// </summary>
        protected override void RegisterScriptReferences()
        {
            // register the class resource containing methods to be added to the client-side control
            AddScriptReference(new ScriptReference("YUIAspNet.Dialog.Dialog.js", GetType().Assembly.FullName));
        }
        #endregion


        #region Client Properties
        public bool Centered { get; set; }
        public bool Draggable { get; set; }
        public bool Closeable { get; set; }
        public string ContentURL { get; set; }

        /// <summary>
        /// Returns the text only when the body's first child is a literal, such as one written by
        /// this setter; template-only content reads as null. The setter clears the body panel and
        /// replaces its content.
        /// </summary>
        public string Text { get { if (_pnlBodyContent.Controls.Count > 0 && _pnlBodyContent.Controls[0] is LiteralControl) return (_pnlBodyContent.Controls[0] as LiteralControl).Text; return null; } set { _pnlBodyContent.Controls.Clear(); _pnlBodyContent.Controls.Add(new LiteralControl(value)); } }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ITemplate TextTemplate { get; set; }

        /// <summary>
        /// Same pattern as Text, applied to the header panel.
        /// </summary>
        public string Header { get { if (_pnlHeaderContent.Controls.Count > 0 && _pnlHeaderContent.Controls[0] is LiteralControl) return (_pnlHeaderContent.Controls[0] as LiteralControl).Text; return null; } set { _pnlHeaderContent.Controls.Clear(); _pnlHeaderContent.Controls.Add(new LiteralControl(value)); } }

        /// <summary>
        /// Same pattern as Text, applied to the footer panel.
        /// </summary>
        public string Footer { get { if (_pnlFooterContent.Controls.Count > 0 && _pnlFooterContent.Controls[0] is LiteralControl) return (_pnlFooterContent.Controls[0] as LiteralControl).Text; return null; } set { _pnlFooterContent.Controls.Clear(); _pnlFooterContent.Controls.Add(new LiteralControl(value)); } }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ITemplate HeaderTemplate { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ITemplate FooterTemplate { get; set; }

        public bool ConstrainToViewport { get; set; }
        public bool Modal { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ContainerEffect Effect { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public List<DialogButton> DialogButtonList { get; set; }

        /// <summary>
        /// Sent to the client as the dialog's initial visibility. The element itself is always
        /// rendered hidden by CreateChildControls.
        /// </summary>
        public bool Visible { get; set; }
        public DialogIcon Icon { get; set; }

        public Underlay Underlay { get; set; }

        public string OnClientBeforeShow { get; set; }

        public string OnClientAfterShow { get; set; }

        #endregion
    }
}
