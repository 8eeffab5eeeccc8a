/// Client side of YUIAspNet.Button: a YUI Button in the control's element; a click runs OnClick
/// and, with AutoPostback, posts back.
YUIAspNet.Button = function(element) {
    YUIAspNet.Button.initializeBase(this, [element]);
};

YUIAspNet.Button.prototype = {
    createControl: function() {
        var button = new YAHOO.widget.Button({
            id: this.get_element().id + "_button",
            type: "push",
            label: this.Text || "",
            disabled: !!this.Disabled,
            container: this.get_element()
        });
        button.on("click", this.onClick, this, true);
        return button;
    },

    onClick: function() {
        if (this.raise("OnClick") === false) return;
        if (this.AutoPostback) this.postBack("");
    }
};

YUIAspNet.register(YUIAspNet.Button, "YUIAspNet.Button", ["Text", "ButtonType", "NavigateUrl", "Target", "Checked", "Disabled", "AutoPostback", "Items", "Overlay"], ["OnClick"]);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
