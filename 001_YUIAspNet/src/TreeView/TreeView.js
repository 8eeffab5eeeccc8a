/// Client side of YUIAspNet.TreeView: a YUI TreeView of the nodes the server sends, or of the lists
/// it renders (CreateMarkup). With AutoPostback a click on a node without link posts back its label,
/// which comes back as ExpandTo; with LazyLoad OnNodePopulate gets { node, onComplete }.
YUIAspNet.TreeView = function(element) {
    YUIAspNet.TreeView.initializeBase(this, [element]);
};

YUIAspNet.TreeView.prototype = {
    createControl: function() {
        var self = this, tree = new YAHOO.widget.TreeView(this.TreeContainer);
        // the server's lists link nodes without NavigateUrl to "#"
        tree.getNodesBy(function(node) { if (/#$/.test(node.href)) node.href = null; });
        this.addNodes(tree.getRoot(), this.Nodes || []);
        if (this.LazyLoad) tree.setDynamicLoad(function(node, onComplete) { self.raise("OnNodePopulate", { node: node, onComplete: onComplete }); });
        for (var node = this.ExpandTo && tree.getNodeByProperty("label", this.ExpandTo); node; node = node.parent) node.expanded = true;
        tree.subscribe("clickEvent", function(e) {
            if (self.raise("OnNodeClick", e.node) === false) return false;
            if (self.AutoPostback && !e.node.href) {
                self.postBack(e.node.label);
                return false;
            }
        });
        tree.subscribe("expand", function(node) { return self.raise("OnNodeExpand", node); });
        tree.subscribe("collapse", function(node) { return self.raise("OnNodeCollapse", node); });
        tree.render();
        return tree;
    },

    addNodes: function(parent, nodes) {
        for (var i = 0; i < nodes.length; i++) {
            var data = nodes[i];
            var node = new YAHOO.widget.TextNode({ label: data.Text, href: data.NavigateUrl, title: data.Tooltip, expanded: !!data.Expanded }, parent);
            node.isLeaf = !!data.IsLeaf;
            if (data.Nodes) this.addNodes(node, data.Nodes);
            // only nodes without children of their own are populated lazily
            node.dynamicLoadComplete = !!(data.Nodes || []).length;
        }
    }
};

YUIAspNet.register(YUIAspNet.TreeView, "YUIAspNet.TreeView", ["TreeContainer", "Nodes", "LazyLoad", "AutoPostback", "ExpandTo"], ["OnNodeClick", "OnNodeExpand", "OnNodeCollapse", "OnNodePopulate"]);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
