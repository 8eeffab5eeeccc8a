/*
 * Carries the node argument posted with a tree view click to Click handlers.
 */
using System;

namespace YUIAspNet
{
    public class TreeViewClickEventArgs : EventArgs
    {
        public string Node { get; set; }

        public TreeViewClickEventArgs(string node)
            : base()
        {
            this.Node = node;
        }
    }
}
