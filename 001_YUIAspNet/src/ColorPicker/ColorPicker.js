/// Client side of YUIAspNet.ColorPicker: a YUI ColorPicker in the control's element, starting at
/// Color (0xRRGGBB); the chosen colour goes as hex to the hidden field ValueField and to onChange.
YUIAspNet.ColorPicker = function(element) {
    YUIAspNet.ColorPicker.initializeBase(this, [element]);
};

YUIAspNet.ColorPicker.prototype = {
    createControl: function() {
        var el = this.get_element(), color = this.Color || 0;
        YAHOO.util.Dom.addClass(el, "yui-picker");
        YAHOO.util.Dom.setStyle(el, "width", "420px");
        YAHOO.util.Dom.setStyle(el, "height", "195px");
        var picker = new YAHOO.widget.ColorPicker(el, { images: { PICKER_THUMB: this.PickerThumb, HUE_THUMB: this.HueThumb } });
        picker.setValue([color >> 16 & 255, color >> 8 & 255, color & 255], true);
        picker.on("rgbChange", function() {
            var hex = picker.get("hex");
            $get(this.ValueField).value = hex;
            this.raise("onChange", hex);
        }, this, true);
        return picker;
    }
};

YUIAspNet.register(YUIAspNet.ColorPicker, "YUIAspNet.ColorPicker", ["Color", "ValueField", "PickerThumb", "HueThumb"], ["onChange"]);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
