using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;

namespace YUIAspNet
{
    /// <summary>
    /// A node of the TreeView; with the tree's LazyLoad, a node that is not a leaf and has no
    /// Nodes gets its children from the client's populate handler.
    /// </summary>
    [Serializable, ParseChildren(true), ToolboxItem(false)]
    public class TreeNode
    {
        public TreeNode()
        {
            Nodes = new List<TreeNode>();
        }

        public string Text { get; set; }
        public string Tooltip { get; set; }
        public Uri NavigateUrl { get; set; }
        public bool Expanded { get; set; }
        public bool IsLeaf { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public List<TreeNode> Nodes { get; set; }
    }
}
