/// Client side of YUIAspNet.RadioButtonList: a YUI ButtonGroup of the Items; the checked item's
/// value goes to the hidden field ValueField, which the server reads on postback.
YUIAspNet.RadioButtonList = function(element) {
    YUIAspNet.RadioButtonList.initializeBase(this, [element]);
};

YUIAspNet.RadioButtonList.prototype = {
    createControl: function() {
        var group = new YAHOO.widget.ButtonGroup({ id: this.get_element().id + "_group", container: this.get_element() });
        var items = this.Items || [];
        for (var i = 0; i < items.length; i++) {
            group.addButton({ label: items[i].Label, value: items[i].Value, checked: !!items[i].Checked });
        }
        group.on("checkedButtonChange", function(e) { $get(this.ValueField).value = e.newValue.get("value"); }, this, true);
        return group;
    }
};

YUIAspNet.register(YUIAspNet.RadioButtonList, "YUIAspNet.RadioButtonList", ["Items", "ValueField"]);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
