/// Client side of YUIAspNet.Tooltip: a YUI Tooltip over the Targets (client ids), rendered in the
/// control's element so its skin class applies; ClassName goes on the tooltip itself.
YUIAspNet.Tooltip = function(element) {
    YUIAspNet.Tooltip.initializeBase(this, [element]);
};

YUIAspNet.Tooltip.prototype = {
    createControl: function() {
        var config = { context: this.Targets || [], container: this.get_element() };
        if (this.Text) config.text = this.Text;
        var tooltip = new YAHOO.widget.Tooltip(this.get_element().id + "_tooltip", config);
        if (this.ClassName) YAHOO.util.Dom.addClass(tooltip.element, this.ClassName);
        return tooltip;
    }
};

YUIAspNet.register(YUIAspNet.Tooltip, "YUIAspNet.Tooltip", ["Text", "Targets", "ClassName"]);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
