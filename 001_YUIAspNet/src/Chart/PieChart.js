/// Client side of YUIAspNet.PieChart: the common chart of Chart.js.
YUIAspNet.PieChart = function(element) {
    YUIAspNet.PieChart.initializeBase(this, [element]);
};

YUIAspNet.register(YUIAspNet.PieChart, "YUIAspNet.PieChart", [], [], YUIAspNet.Chart);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
