/// Client side of YUIAspNet.ColumnChart: the common chart of Chart.js.
YUIAspNet.ColumnChart = function(element) {
    YUIAspNet.ColumnChart.initializeBase(this, [element]);
};

YUIAspNet.register(YUIAspNet.ColumnChart, "YUIAspNet.ColumnChart", [], [], YUIAspNet.Chart);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
