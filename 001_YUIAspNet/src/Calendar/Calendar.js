/// Client side of YUIAspNet.Calendar: a YUI Calendar in the Container element; the picked dates
/// go to the ValueField as yyyy-M-d, comma separated.
YUIAspNet.Calendar = function(element) {
    YUIAspNet.Calendar.initializeBase(this, [element]);
};

YUIAspNet.Calendar.prototype = {
    createControl: function() {
        var dates = this.SelectedDates || [];
        var cal = new YAHOO.widget.Calendar(this.get_element().id + "_cal", this.Container, {
            mindate: this.MinDate, maxdate: this.MaxDate, multi_select: !!this.MultiSelect,
            pagedate: dates[0], start_weekday: this.FirstDayOfWeek || 0
        });
        if (this.MonthNames) cal.cfg.setProperty("months_long", this.MonthNames.slice(0, 12));
        if (this.DayNames) cal.cfg.setProperty("weekdays_short", this.DayNames);
        var self = this, save = function() { self.save(cal); };
        cal.selectEvent.subscribe(save);
        cal.deselectEvent.subscribe(save);
        if (dates.length) cal.select(dates);
        cal.render();
        return cal;
    },

    save: function(cal) {
        var dates = cal.getSelectedDates(), values = [];
        for (var i = 0; i < dates.length; i++) {
            values.push(dates[i].getFullYear() + "-" + (dates[i].getMonth() + 1) + "-" + dates[i].getDate());
        }
        $get(this.ValueField).value = values.join(",");
    }
};

YUIAspNet.register(YUIAspNet.Calendar, "YUIAspNet.Calendar", ["Container", "ValueField", "SelectedDates", "MinDate", "MaxDate", "MultiSelect", "MonthNames", "DayNames", "FirstDayOfWeek"]);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
