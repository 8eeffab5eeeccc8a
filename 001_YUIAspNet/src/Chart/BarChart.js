/// Client side of YUIAspNet.BarChart: the common chart of Chart.js.
YUIAspNet.BarChart = function(element) {
    YUIAspNet.BarChart.initializeBase(this, [element]);
};

YUIAspNet.register(YUIAspNet.BarChart, "YUIAspNet.BarChart", [], [], YUIAspNet.Chart);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
