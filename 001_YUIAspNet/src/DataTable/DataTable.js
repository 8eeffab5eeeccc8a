/// Client side of YUIAspNet.DataTable: a YUI DataTable over the rows of Source (local, or asked
/// from its Url page by page when paginated) or of an existing HTML table.
YUIAspNet.DataTable = function(element) {
    YUIAspNet.DataTable.initializeBase(this, [element]);
};

YUIAspNet.DataTable.prototype = {
    createControl: function() {
        var U = YAHOO.util, source = this.Source || {}, columns = [], fields = [], pager = this.Paginator, ds;
        Array.forEach(this.Columns || [], function(c) {
            var column = { key: c.key, sortable: c.sortable, resizeable: c.resizeable }, formatter = this.formatter(c.formatType, c.format);
            if (formatter) column.formatter = formatter;
            columns.push(column);
            fields.push(c.key);
        }, this);
        var config = { draggableColumns: !!this.DraggableColumns, selectionMode: this.SelectionMode, width: this.Width, height: this.Height };
        if (this.ExistingTable) {
            var table = $get(this.ExistingTable);
            // A GridView writes its header row in the body; YUI reads rows from the body only.
            if (!table.tHead && table.rows[0].cells[0].tagName == "TH") table.createTHead().appendChild(table.rows[0]);
            table.style.display = "none";
            ds = new U.DataSource(table, { responseSchema: { fields: fields } });
        } else if (source.Type == "remote") {
            ds = new U.XHRDataSource(source.Url + "?", { responseType: U.DataSource.TYPE_JSON, responseSchema: { resultsList: "Rows", fields: source.Fields, metaFields: { totalRecords: "totalRecords" } } });
            config.initialRequest = "startIndex=0" + (this.ResultsPerPage ? "&results=" + this.ResultsPerPage : "");
            config.dynamicData = !!pager;
        } else {
            ds = new U.LocalDataSource(source.Rows || [], { responseSchema: { fields: source.Fields } });
        }
        if (pager) {
            var settings = {};
            // The table repaints the paginator after each change it asks for; YUI's own updateOnChange would keep the change from the table.
            for (var name in pager) if (pager[name] && name != "UpdateOnChange") settings[name.charAt(0).toLowerCase() + name.substr(1)] = pager[name];
            config.paginator = new YAHOO.widget.Paginator(settings);
        }
        // Inside the element, which carries the skin class that YUI's skin rules look for above the table.
        var dataTable = new YAHOO.widget[this.Scrollable ? "ScrollingDataTable" : "DataTable"](this.get_element().appendChild(document.createElement("div")), columns, ds, config);
        // The server's total counts unless the page gave one.
        dataTable.handleDataReturnPayload = function(request, response, payload) {
            payload = payload || {};
            if (pager && !pager.TotalRecords) payload.totalRecords = response.meta.totalRecords;
            return payload;
        };
        var cells = /cell/.test(this.SelectionMode);
        dataTable.subscribe(cells ? "cellClickEvent" : "rowClickEvent", cells ? dataTable.onEventSelectCell : dataTable.onEventSelectRow);
        return dataTable;
    },

    /// A YUI cell formatter for the column's format, sent as its class name and settings.
    formatter: function(type, format) {
        var N = YAHOO.util.Number, text = {
            DateFormat: function(v) { return YAHOO.util.Date.format(v, { format: format.Format }); },
            CurrencyFormat: function(v) { return N.format(v, { prefix: format.Prefix, decimalPlaces: format.DecimalPlaces }); },
            NumberFormat: function(v) { return N.format(v, { decimalPlaces: format.DecimalPlaces, thousandsSeparator: format.ThousandsSeparator }); },
            TemplateFormat: function(v) { return format.Template.replace(/\{0\}/g, v); }
        }[type];
        if (type == "JavascriptFunctionFormat") return YUIAspNet.getFunction(format.ClientFunctionName);
        return text && function(el, record, column, value) { el.innerHTML = text(value); };
    }
};

YUIAspNet.register(YUIAspNet.DataTable, "YUIAspNet.DataTable", ["Columns", "Source", "ExistingTable", "DraggableColumns", "ResultsPerPage", "SelectionMode", "Scrollable", "Width", "Height", "Paginator"]);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
