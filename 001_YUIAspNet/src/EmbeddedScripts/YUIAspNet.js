/// Client base of the YUIAspNet controls: each control's class derives from YUIAspNet.BaseControl
/// and is declared with YUIAspNet.register, which gives every property the server sends its
/// get_/set_ accessors and every event its add_/remove_ methods, as $create asks. The server
/// leaves out false values, so a missing property (AutoInitialize too) is false.
Type.registerNamespace("YUIAspNet");

YUIAspNet.BaseControl = function(element) {
    YUIAspNet.BaseControl.initializeBase(this, [element]);
};

YUIAspNet.BaseControl.prototype = {
    initialize: function() {
        YUIAspNet.BaseControl.callBaseMethod(this, "initialize");
        if (this.AutoInitialize) this.initializeControl();
    },

    /// Creates the YUI widget once (createControl of the derived class), between the
    /// onBeforeInitialization and onAfterInitialization events; page script calls it itself when
    /// AutoInitialize is off.
    initializeControl: function() {
        if (!this.control) {
            this.raise("onBeforeInitialization");
            this.control = this.createControl() || true;
            this.raise("onAfterInitialization");
        }
        return this.control;
    },

    createControl: function() {
        return null;
    },

    /// Calls the handlers of an event with (this, args) and returns what the last one returns.
    raise: function(name, args) {
        var handlers = this.get_events()._getEvent(name), result;
        for (var i = 0; handlers && i < handlers.length; i++) {
            result = handlers[i](this, args === undefined ? Sys.EventArgs.Empty : args);
        }
        return result;
    },

    hasHandler: function(name) {
        var handlers = this.get_events()._getEvent(name);
        return !!(handlers && handlers.length);
    },

    /// Posts the page back (partially inside an UpdatePanel) with this control as the target.
    postBack: function(argument) {
        __doPostBack(this.get_element().id, argument || "");
    }
};

/// A client function given by the server as a function or as its name (or an expression).
YUIAspNet.getFunction = function(value) {
    return typeof(value) === "string" ? eval("(" + value + ")") : value;
};

/// Registers type under name, deriving from baseType (YUIAspNet.BaseControl when omitted).
YUIAspNet.register = function(type, name, properties, events, baseType) {
    var proto = type.prototype;
    Array.forEach(properties || [], function(property) {
        proto["get_" + property] = function() { return this[property]; };
        proto["set_" + property] = function(value) { this[property] = value; };
    });
    Array.forEach(events || [], function(eventName) {
        proto["add_" + eventName] = function(handler) { this.get_events().addHandler(eventName, handler); };
        proto["remove_" + eventName] = function(handler) { this.get_events().removeHandler(eventName, handler); };
    });
    type.registerClass(name, baseType || YUIAspNet.BaseControl);
};

/// MicrosoftAjax takes Chromium for Safari and ends a script loaded in a partial postback both at its
/// notifyScriptLoaded and at its load event (and the server appends a second notifyScriptLoaded to
/// ours): count one notification and let the load event end it.
Sys._ScriptLoader.prototype.notifyScriptLoaded = function() { if (this._loading && this._currentTask) this._currentTask._notified = 1; };

YUIAspNet.register(YUIAspNet.BaseControl, "YUIAspNet.BaseControl", ["AutoInitialize"], ["onBeforeInitialization", "onAfterInitialization"], Sys.UI.Control);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
