/// Client side of YUIAspNet.SimpleDialog: the Dialog's client with a YUI SimpleDialog (icon).
YUIAspNet.SimpleDialog = function(element) {
    YUIAspNet.SimpleDialog.initializeBase(this, [element]);
};

YUIAspNet.SimpleDialog.prototype = {
    widget: "SimpleDialog"
};

YUIAspNet.register(YUIAspNet.SimpleDialog, "YUIAspNet.SimpleDialog", [], [], YUIAspNet.Dialog);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
