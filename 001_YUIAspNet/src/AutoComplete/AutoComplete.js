/// Client side of YUIAspNet.AutoComplete: a YUI AutoComplete on the text box, fed by the local rows
/// or the remote handler the Source names; the loading image shows while a query runs.
YUIAspNet.AutoComplete = function(element) {
    YUIAspNet.AutoComplete.initializeBase(this, [element]);
};

YUIAspNet.AutoComplete.events = { dataRequestEvent: "OnDataRequested", dataReturnEvent: "OnDataRecieved", dataErrorEvent: "OnDataError",
    containerExpandEvent: "OnContainerExpand", containerCollapseEvent: "OnContainerCollapse", itemSelectEvent: "OnItemSelected",
    textboxBlurEvent: "OnTextboxLeave", textboxFocusEvent: "OnTextboxFocus", textboxKeyEvent: "OnTextboxKeyPressed" };

YUIAspNet.AutoComplete.prototype = {
    createControl: function() {
        var source = this.Source, self = this, remote = source.Type == "remote";
        var ds = remote ? new YAHOO.util.XHRDataSource(source.Url) : new YAHOO.util.LocalDataSource(source);
        ds.responseType = YAHOO.util.DataSourceBase.TYPE_JSON;
        ds.responseSchema = { resultsList: "Rows", fields: source.Fields };
        var ac = new YAHOO.widget.AutoComplete(this.TextControl, this.ResultContainer, ds, {
            resultTypeList: false,
            allowBrowserAutocomplete: !!this.AllowBrowserAutocomplete,
            alwaysShowContainer: !!this.AlwaysShowContainer,
            typeAhead: !!this.TypeAhead,
            typeAheadDelay: this.TypeAheadDelay || 0,
            animHoriz: !!this.AnimateHorizontally,
            animVert: !!this.AnimateVertically,
            animSpeed: this.AnimationSpeed || 0,
            autoHighlight: !!this.AutoHighlight,
            forceSelection: !!this.ForceSelection,
            highlightClassName: this.HighlightCssClass || "yui-ac-highlight",
            prehighlightClassName: this.PreHighlightCssClass || null,
            maxResultsDisplayed: this.MaxResultsDisplayed,
            minQueryLength: this.MinQueryLength,
            queryDelay: this.QueryDelay,
            suppressInputUpdate: !!this.SupressInputUpdate,
            useIFrame: !!this.UseIFrame,
            useShadow: !!this.UseShadow
        });
        if (remote) ac.generateRequest = function(query) {
            return "?query=" + query + "&maxItems=" + ac.maxResultsDisplayed + "&autoCompleteCode=" + encodeURIComponent(self.AutoCompleteCode || "");
        };
        if (this.hasHandler("OnCustomFormat")) ac.formatResult = function(data, query, match) {
            return self.raise("OnCustomFormat", [data, query, match]);
        };
        Object.keys(YUIAspNet.AutoComplete.events).forEach(function(name) {
            ac[name].subscribe(function(type, args) { self.raise(YUIAspNet.AutoComplete.events[name], args); });
        });
        var loading = $get(this.LoadingImage);
        ac.dataRequestEvent.subscribe(function() { loading.style.display = ""; });
        ac.dataReturnEvent.subscribe(function() { loading.style.display = "none"; });
        ac.dataErrorEvent.subscribe(function() { loading.style.display = "none"; });
        return ac;
    }
};

YUIAspNet.register(YUIAspNet.AutoComplete, "YUIAspNet.AutoComplete", ["TextControl", "ResultContainer", "LoadingImage", "AllowBrowserAutocomplete",
    "AlwaysShowContainer", "TypeAhead", "TypeAheadDelay", "AnimateHorizontally", "AnimateVertically", "AnimationSpeed", "AutoHighlight",
    "ForceSelection", "HighlightCssClass", "PreHighlightCssClass", "MaxResultsDisplayed", "MinQueryLength", "QueryDelay", "AutoCompleteCode",
    "SupressInputUpdate", "UseIFrame", "UseShadow", "Source"], ["OnDataRequested", "OnDataRecieved", "OnDataError", "OnContainerExpand",
    "OnContainerCollapse", "OnItemSelected", "OnTextboxLeave", "OnTextboxFocus", "OnTextboxKeyPressed", "OnCustomFormat"]);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
