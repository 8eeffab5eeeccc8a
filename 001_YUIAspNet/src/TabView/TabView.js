/// Client side of YUIAspNet.TabView: a YUI TabView of the Tabs the server sends, each showing
/// its content element (or content, or the page at dataSrc).
YUIAspNet.TabView = function(element) {
    YUIAspNet.TabView.initializeBase(this, [element]);
};

YUIAspNet.TabView.prototype = {
    createControl: function() {
        var tabView = new YAHOO.widget.TabView({ orientation: this.Orientation || "top" }), tabs = this.Tabs || [];
        for (var i = 0; i < tabs.length; i++) {
            tabs[i].contentEl = $get(tabs[i].contentEl);
            tabView.addTab(new YAHOO.widget.Tab(tabs[i]));
        }
        tabView.appendTo(this.get_element());
        return tabView;
    }
};

YUIAspNet.register(YUIAspNet.TabView, "YUIAspNet.TabView", ["Tabs", "Orientation"]);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
