/// Client side of YUIAspNet.SimpleEditor: a YUI SimpleEditor over the TextArea; its HTML is saved
/// into the textarea before the form posts (submit or __doPostBack).
YUIAspNet.SimpleEditor = function(element) {
    YUIAspNet.SimpleEditor.initializeBase(this, [element]);
};

YUIAspNet.SimpleEditor.prototype = {
    createControl: function() {
        var editor = new YAHOO.widget.SimpleEditor(this.TextArea, { width: this.Width, height: this.Height });
        var save = function() { editor.saveHTML(); }, post = window.__doPostBack;
        $addHandler($get(this.TextArea).form, "submit", save);
        window.__doPostBack = function(target, argument) { save(); post(target, argument); };
        editor.render();
        this.get_element().style.height = "";
        return editor;
    }
};

YUIAspNet.register(YUIAspNet.SimpleEditor, "YUIAspNet.SimpleEditor", ["TextArea", "Width", "Height"]);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
