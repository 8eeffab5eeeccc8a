/*
 * Gathers the TabItem children from markup into a TabItemCollection. For each tab, in order, it
 * sends the client the label, the id of its rendered element, any inline content, its resolved
 * content URL and its active flag. It also sends the orientation as the lower-cased enum name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using YUIAspNet.Common;

namespace YUIAspNet
{
    /// <summary>
    /// YUI TabView over the TabItems declared inside it; each item renders its content and the
    /// client makes it a tab.
    /// </summary>
    [ToolboxItem(true)]
    [ParseChildren(false)]
    public class TabView : YUIScriptBaseControl, INamingContainer
    {
        public TabView()
            : base("div")
        {
        }

        public TabOrientation Orientation { get; set; }

        /// <summary>
        /// Tabs casts Controls to TabItemCollection, and that cast holds only because every child
        /// collection is created here.
        /// </summary>
        protected override ControlCollection CreateControlCollection()
        {
            return new TabItemCollection(this);
        }

        protected override void AddParsedSubObject(object obj)
        {
            // Only TabItems are kept; other parsed content, such as literal text, is dropped.
            if (obj is TabItem) Controls.Add((TabItem)obj);
        }

        public TabItemCollection Tabs
        {
            get { return (TabItemCollection)Controls; }
        }

        protected override void RegisterStyleSheets()
        {
            RegisterEmbeddedStylesheet("TabView", "tabview.css");
        }

        protected override void RegisterClientInitialization()
        {
            var tabs = new List<object>();
            for (int i = 0; i < Tabs.Count; i++)
            {
                var tab = Tabs[i];
                // ContentUrl is resolved relative to this control for the browser; a null
                // ContentUrl stays null.
                tabs.Add(new { label = tab.Text, contentEl = tab.ClientID, content = tab.Content, dataSrc = tab.ContentUrl == null ? null : ResolveClientUrl(tab.ContentUrl), active = tab.Active });
            }
            AddProperty("Tabs", tabs);
            // The enum member's name is lower-cased with the invariant culture.
            AddProperty("Orientation", Orientation.ToString().ToLowerInvariant());
        }

        protected override void RegisterScriptReferences()
        {
            AddScriptReference(new ScriptReference("YUIAspNet.TabView.TabView.js", GetType().Assembly.FullName));
        }
    }
}
