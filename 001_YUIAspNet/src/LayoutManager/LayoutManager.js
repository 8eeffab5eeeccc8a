/// Client side of YUIAspNet.LayoutManager: a YUI Layout of the server's units on the whole page
/// (FullPage), on its own element, or in the body of the layout unit that holds it.
YUIAspNet.LayoutManager = function(element) {
    YUIAspNet.LayoutManager.initializeBase(this, [element]);
};

YUIAspNet.LayoutManager.prototype = {
    createControl: function() {
        var element = this.get_element(), units = this.Units || [], config = { units: units }, unit = false;
        for (var node = element.parentNode; node && !unit; node = node.parentNode) {
            unit = node.id && YAHOO.widget.LayoutUnit.getLayoutUnitById(node.id);
        }
        for (var i = 0; i < units.length; i++) {
            var u = units[i];
            // The server sends 0 for a size it was not given: YUI keeps its own default then.
            for (var key in u) if (u[key] === 0) delete u[key];
            u.animate = !!u.animate;
            // Scroll comes only when true; its default null leaves the body's overflow visible.
            u.scroll = u.scroll || null;
            if (u.header) u.header = $get(u.header).innerHTML;
        }
        if (unit) {
            config.parent = unit.get("parent");
            element = unit.body;
        } else if (this.FullPage) {
            // The units move to the body: the skin class goes with them.
            document.body.className += " " + element.className;
            element = document.body;
        } else {
            element = element.appendChild(document.createElement("div"));
            config.width = parseInt(this.Width, 10);
            config.height = parseInt(this.Height, 10);
        }
        var layout = new YAHOO.widget.Layout(element, config);
        layout.render();
        return layout;
    }
};

YUIAspNet.register(YUIAspNet.LayoutManager, "YUIAspNet.LayoutManager", ["Units", "FullPage", "Width", "Height"]);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
