/// Client side of YUIAspNet.Logger: a YUI LogReader in the LogContainer element.
YUIAspNet.Logger = function(element) {
    YUIAspNet.Logger.initializeBase(this, [element]);
};

YUIAspNet.Logger.prototype = {
    createControl: function() {
        var reader = new YAHOO.widget.LogReader(this.LogContainer, {
            footerEnabled: !!this.FooterEnabled,
            draggable: !!this.Draggable,
            newestOnTop: !!this.NewestOnTop,
            thresholdMax: this.MaxDisplayMessageCount,
            thresholdMin: this.MinDisplayMessageCount,
            verboseOutput: !!this.Verbose
        });
        if (this.IsCollapsed) reader.collapse();
        if (this.IsPaused) reader.pause();
        return reader;
    }
};

YUIAspNet.register(YUIAspNet.Logger, "YUIAspNet.Logger", ["LogContainer", "FooterEnabled", "Draggable", "IsCollapsed", "IsPaused", "NewestOnTop", "MaxDisplayMessageCount", "MinDisplayMessageCount", "Verbose"]);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
