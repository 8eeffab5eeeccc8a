/// Client side of YUIAspNet.LineChart: the common chart of Chart.js.
YUIAspNet.LineChart = function(element) {
    YUIAspNet.LineChart.initializeBase(this, [element]);
};

YUIAspNet.register(YUIAspNet.LineChart, "YUIAspNet.LineChart", [], [], YUIAspNet.Chart);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
