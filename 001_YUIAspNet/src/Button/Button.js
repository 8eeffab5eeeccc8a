/// Client side of YUIAspNet.Button and OverlayButton: a YUI Button of the ButtonType in the
/// control's element; a click runs OnClick and, with AutoPostback, posts back. The menu of a menu
/// or split button is the Overlay element or the Items; an item posts back its Value, else Text.
YUIAspNet.Button = function(element) {
    YUIAspNet.Button.initializeBase(this, [element]);
};

YUIAspNet.Button.prototype = {
    createControl: function() {
        var type = this.ButtonType || "regular", config = {
            id: this.get_element().id + "_button",
            type: type === "regular" ? "push" : type,
            label: this.Text || "",
            checked: !!this.Checked,
            disabled: !!this.Disabled,
            container: this.get_element()
        };
        if (this.NavigateUrl) config.href = this.NavigateUrl;
        if (this.Target) config.target = this.Target;
        if (this.Overlay) config.menu = this.Overlay;
        else if (/menu|split/.test(type)) config.menu = this.menuItems(this.Items || []);
        var button = new YAHOO.widget.Button(config);
        button.on("click", this.onClick, this, true);
        return button;
    },

    menuItems: function(items) {
        var result = [];
        for (var i = 0; i < items.length; i++) {
            var data = items[i], item = { text: data.Text, checked: !!data.Checked, disabled: !data.Enabled, onclick: { fn: this.onItemClick, obj: data, scope: this } };
            if (data.NavigateUrl) item.url = data.NavigateUrl;
            if (data.Target) item.target = data.Target;
            if (data.SplitButtonOptions) item.submenu = { id: YAHOO.util.Dom.generateId(), itemdata: this.menuItems(data.SplitButtonOptions) };
            result.push(item);
        }
        return result;
    },

    onClick: function() {
        if (this.raise("OnClick") === false) return;
        if (this.AutoPostback && !/link|menu|reset/.test(this.ButtonType)) this.postBack("");
    },

    onItemClick: function(type, args, data) {
        var handler = data.OnClientClick && YUIAspNet.getFunction(data.OnClientClick);
        if (handler && handler(this, data) === false) return;
        if (data.AutoPostback && !data.NavigateUrl) this.postBack(data.Value != null ? data.Value : data.Text);
    }
};

YUIAspNet.register(YUIAspNet.Button, "YUIAspNet.Button", ["Text", "ButtonType", "NavigateUrl", "Target", "Checked", "Disabled", "AutoPostback", "Items", "Overlay"], ["OnClick"]);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
