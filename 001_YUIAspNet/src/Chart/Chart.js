/// Client base of the YUIAspNet charts: the YUI chart of ChartType on the control's element, with a
/// DataSource of the Source the server sends (its rows, or the URL that answers them), the series,
/// axes and style.
YUIAspNet.Chart = function(element) {
    YUIAspNet.Chart.initializeBase(this, [element]);
};

YUIAspNet.Chart.prototype = {
    createControl: function() {
        var source = this.Source || {}, DS = YAHOO.util.DataSource, self = this;
        var dataSource = new DS(source.Type == "remote" ? source.Url : source, { responseType: DS.TYPE_JSON, responseSchema: { resultsList: "Rows" } });
        var config = { series: this.getSeries(source.Fields || []), style: this.Style };
        if (this.XAxis) config.xAxis = this.getAxis(this.XAxis);
        if (this.YAxis) config.yAxis = this.getAxis(this.YAxis);
        if (this.hasHandler("DataTipFunction")) config.dataTipFunction = function(item, index, series) {
            return self.raise("DataTipFunction", { item: item, index: index, series: series });
        };
        YAHOO.widget.Chart.SWFURL = this.SwfUrl;
        return new YAHOO.widget[this.ChartType + "Chart"](this.get_element(), dataSource, config);
    },

    /// The declared series, else one per field after the first, which holds the categories.
    getSeries: function(fields) {
        var list = this.Series, result = [], pie = this.ChartType == "Pie", bar = /Bar/.test(this.ChartType);
        if (!list || !list.length) {
            list = [];
            for (var i = 1; i < (pie ? 2 : fields.length); i++) {
                list.push(pie ? { DataField: fields[i], CategoryField: fields[0] } : { DisplayName: fields[i], XField: fields[bar ? i : 0], YField: fields[bar ? 0 : i] });
            }
        }
        for (var j = 0; j < list.length; j++) {
            var series = this.camel(list[j]);
            if (series.labelFormat) series.labelFunction = this.formatter(series.labelFormat);
            delete series.labelFormat;
            result.push(series);
        }
        return result;
    },

    /// YUI's axis: a missing flag is false; Format gives the label function.
    getAxis: function(axis) {
        var result = this.camel(axis);
        result.snapToUnits = !!axis.SnapToUnits;
        if (axis.Type == "numeric") {
            result.alwaysShowZero = !!axis.AlwaysShowZero;
            result.stackingEnabled = !!axis.EnableStacking;
        }
        if (axis.Format) result.labelFunction = this.formatter(axis.Format);
        delete result.format;
        delete result.enableStacking;
        return result;
    },

    camel: function(value) {
        var result = {};
        for (var key in value) result[key.charAt(0).toLowerCase() + key.substr(1)] = value[key];
        return result;
    },

    formatter: function(format) {
        return function(value) { return String.format(format, value); };
    }
};

YUIAspNet.register(YUIAspNet.Chart, "YUIAspNet.Chart", ["Source", "ChartType", "SwfUrl", "XAxis", "YAxis", "Series", "Style", "Width", "Height"], ["DataTipFunction"]);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
