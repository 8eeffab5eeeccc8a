/// Client side of YUIAspNet.Slider: a vertical (SliderOrientation 0) or horizontal YUI Slider from
/// MinValue to MaxValue in IncrementSize steps, IncrementFactor pixels a unit; onChange gets the value.
YUIAspNet.Slider = function(element) {
    YUIAspNet.Slider.initializeBase(this, [element]);
};

YUIAspNet.Slider.prototype = {
    createControl: function() {
        var factor = this.IncrementFactor || 1, min = this.MinValue || 0;
        var create = this.SliderOrientation ? YAHOO.widget.Slider.getHorizSlider : YAHOO.widget.Slider.getVertSlider;
        var slider = create(this.SliderBg, this.SliderThumb, 0, ((this.MaxValue || 0) - min) * factor, (this.IncrementSize || 0) * factor);
        slider.setValue(((this.InitialValue || 0) - min) * factor, true, true, true);
        slider.subscribe("change", function(offset) { this.raise("onChange", min + offset / factor); }, this, true);
        return slider;
    }
};

YUIAspNet.register(YUIAspNet.Slider, "YUIAspNet.Slider", ["SliderBg", "SliderThumb", "SliderOrientation", "MinValue", "MaxValue", "InitialValue", "IncrementSize", "IncrementFactor"], ["onChange"]);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
