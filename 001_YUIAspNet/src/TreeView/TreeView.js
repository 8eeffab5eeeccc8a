/// Client side of YUIAspNet.TreeView: a YUI TreeView of the nodes the server sends.
YUIAspNet.TreeView = function(element) {
    YUIAspNet.TreeView.initializeBase(this, [element]);
};

YUIAspNet.TreeView.prototype = {
    createControl: function() {
        var tree = new YAHOO.widget.TreeView(this.TreeContainer);
        this.addNodes(tree.getRoot(), this.Nodes || []);
        tree.render();
        return tree;
    },

    addNodes: function(parent, nodes) {
        for (var i = 0; i < nodes.length; i++) {
            var data = nodes[i];
            var node = new YAHOO.widget.TextNode({ label: data.Text, href: data.NavigateUrl, title: data.Tooltip, expanded: !!data.Expanded }, parent);
            node.isLeaf = !!data.IsLeaf;
            if (data.Nodes) this.addNodes(node, data.Nodes);
        }
    }
};

YUIAspNet.register(YUIAspNet.TreeView, "YUIAspNet.TreeView", ["TreeContainer", "Nodes", "LazyLoad", "AutoPostback", "ExpandTo"], ["OnNodeClick", "OnNodeExpand", "OnNodeCollapse", "OnNodePopulate"]);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
