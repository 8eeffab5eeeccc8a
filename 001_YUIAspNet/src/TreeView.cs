/*
 * Renders a tree inside a container panel, either as nested HTML lists or as node data passed to a
 * client script component. The control registers for postback data on every render. A postback
 * whose event target is this control raises Click with the posted event argument and keeps that
 * argument as the node to expand to. Client handler names are sent only when they are set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using YUIAspNet.Serialization;

namespace YUIAspNet
{
    [ToolboxItem(true)]
    [ParseChildren(true)]
    public class TreeView : YUIAspNet.Common.YUIScriptBaseControl, INamingContainer, IPostBackDataHandler
    {
        /// <summary>
        /// Holds the rendered list markup when CreateMarkup is on; its client ID is sent to the
        /// client as TreeContainer.
        /// </summary>
        Panel _treeContainer;
        /// <summary>
        /// Event argument from the last postback that targeted this tree; it is sent to the client
        /// as ExpandTo when non-empty.
        /// </summary>
        string expandTo;

        public event EventHandler<TreeViewClickEventArgs> Click;

        public TreeView()
        {
            PreRender += new EventHandler(TreeView_PreRender);
            this._treeContainer = new Panel();
            Nodes = new List<TreeNode>();
        }

        protected override void CreateChildControls()
        {
            this._treeContainer.ID = "treeContainer";
            Controls.Add(this._treeContainer);

            base.CreateChildControls();
        }

        void TreeView_PreRender(object sender, EventArgs e)
        {
            // Registering makes the page call LoadPostData on the next postback whether or not a
            // form field matches this control. The null check covers a control that is not on a
            // page.
            if (this.Page != null)
            {
                Page.RegisterRequiresPostBack(this);
            }


            // Markup is built only when requested and there are nodes; each top-level node becomes
            // one list item inside a single outer ul.
            if (this.CreateMarkup && this.Nodes != null && this.Nodes.Count > 0)
            {
                StringBuilder markup = new StringBuilder();
                markup.Append("<ul>");

                foreach (var node in this.Nodes)
                {
                    CreateMarkupNode(node, markup);
                }

                markup.Append("</ul>");

                _treeContainer.Controls.Add(new LiteralControl(markup.ToString()));
            }
        }

        protected override void RegisterStyleSheets()
        {
            this.RegisterEmbeddedStylesheet("TreeView", "treeview.css");
        }

        protected override void RegisterClientInitialization()
        {
            this.AddProperty("TreeContainer", this._treeContainer.ClientID);

            // With CreateMarkup on, the nodes already exist as HTML, so they are not sent again as
            // data.
            if (!CreateMarkup) 
            {
                this.AddProperty("Nodes", this.Nodes);
            }

            this.AddProperty("LazyLoad", this.LazyLoad);
            this.AddProperty("AutoPostback", this.AutoPostback);

            if (!string.IsNullOrEmpty(this.expandTo))
            {
                this.AddProperty("ExpandTo", this.expandTo);
            }

            if (!string.IsNullOrEmpty(this.OnClientNodeClick))
            {
                this.AddEvent("OnNodeClick", this.OnClientNodeClick);
            }

            if (!string.IsNullOrEmpty(this.OnClientNodeExpand))
            {
                this.AddEvent("OnNodeExpand", this.OnClientNodeExpand);
            }

            if (!string.IsNullOrEmpty(this.OnClientNodeCollapse))
            {
                this.AddEvent("OnNodeCollapse", this.OnClientNodeCollapse);
            }

            if (!string.IsNullOrEmpty(this.OnClientNodePopulate))
            {
                this.AddEvent("OnNodePopulate", this.OnClientNodePopulate);
            }
        }

        /// <summary>
        /// Recursively writes one li per node, with a nested ul only when the node has children.
        /// Text and URL are HTML-encoded, and nodes without a URL link to '#'. For a node A with
        /// one child B, the output is &lt;li&gt;&lt;a
        /// href='#'&gt;A&lt;/a&gt;&lt;ul&gt;&lt;li&gt;&lt;a
        /// href='#'&gt;B&lt;/a&gt;&lt;/li&gt;&lt;/ul&gt;&lt;/li&gt;.
        /// </summary>
        private void CreateMarkupNode(TreeNode node, StringBuilder nodeMarkup)
        {
            if (node.NavigateUrl != null)
            {
                nodeMarkup.AppendFormat("<li><a href=\"{0}\">{1}</a>", HttpUtility.HtmlEncode(node.NavigateUrl.OriginalString), HttpUtility.HtmlEncode(node.Text));
            }
            else
            {
                nodeMarkup.AppendFormat("<li><a href='#'>{0}</a>", HttpUtility.HtmlEncode(node.Text));
            }

            if (node.Nodes != null && node.Nodes.Count > 0)
            {
                nodeMarkup.Append("<ul>");

                foreach (var childNode in node.Nodes)
                {
                    CreateMarkupNode(childNode, nodeMarkup);
                }

                nodeMarkup.Append("</ul>");
            }

            nodeMarkup.Append("</li>");
        }

        protected override void RegisterScriptReferences()
        {
            AddScriptReference(new ScriptReference("YUIAspNet.TreeView.TreeView.js", GetType().Assembly.FullName));
        }

        [NotifyParentProperty(true)]
        [Category("Data")]
        [Description("Node options.")]
        [DefaultValue((string)null)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [MergableProperty(false)]
        public List<TreeNode> Nodes { get; set; }
        public bool LazyLoad { get; set; }
        public string OnClientNodeClick { get; set; }
        public string OnClientNodeExpand { get; set; }
        public string OnClientNodeCollapse { get; set; }
        public string OnClientNodePopulate { get; set; }
        public bool AutoPostback { get; set; }
        public bool CreateMarkup { get; set; }

        #region IPostBackDataHandler Members

        public bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
        {
            // Returning true makes the page call RaisePostDataChangedEvent, so Click fires only
            // for postbacks whose __EVENTTARGET equals this control's ClientID.
            if (postCollection["__EVENTTARGET"] == this.ClientID)
            {
                return true;
            }
            return false;
        }

        public void RaisePostDataChangedEvent()
        {
            if (Click != null)
            {
                Click(this, new TreeViewClickEventArgs(this.Page.Request.Form["__EVENTARGUMENT"]));
            }
            // Set after any Click handlers run, so that the client initialization can expand the
            // tree to the node named by the posted argument.
            expandTo = this.Page.Request.Form["__EVENTARGUMENT"];
        }

        #endregion
    }
}
