/// Client side of YUIAspNet.Dialog: a YUI Dialog over the server's header, body and footer
/// panels, rendered where the server put it so that its controls stay inside the form.
YUIAspNet.Dialog = function(element) {
    YUIAspNet.Dialog.initializeBase(this, [element]);
};

YUIAspNet.Dialog.prototype = {
    widget: "Dialog",

    createControl: function() {
        // The panels come as body, header, footer; the footer's id is not sent.
        var element = this.get_element(), box = document.createElement("div"), footer = element.children[2];
        var body = $get(this.BodyContentID), effect = this.Effect, buttons = this.DialogButtonList || [];
        this.addPart(box, $get(this.HeaderContentID), "hd");
        this.addPart(box, body, "bd", true);
        this.addPart(box, footer, "ft", buttons.length);
        box.id = element.id + "_dialog";
        element.appendChild(box);
        element.style.display = "";
        if (this.Modal) YAHOO.util.Dom.addClass(document.body, this.ThemeName);
        var dialog = new YAHOO.widget[this.widget](box, {
            visible: false, fixedcenter: !!this.Centered, draggable: !!this.Draggable, close: !!this.Closeable,
            constraintoviewport: !!this.ConstrainToViewport, modal: !!this.Modal, underlay: this.Underlay || "none",
            icon: this.Icon || "none", buttons: buttons.length ? buttons : "none", postmethod: "none",
            effect: effect ? { effect: YAHOO.widget.ContainerEffect[effect.Type], duration: effect.Duration || 0.5 } : null
        });
        dialog.beforeShowEvent.subscribe(function() { return this.raise("OnBeforeShow") !== false; }, this, true);
        dialog.showEvent.subscribe(function() { this.raise("OnAfterShow"); }, this, true);
        dialog.render();
        // Added once the dialog is in place: an iframe moved in the page loads again.
        if (this.ContentURL) {
            var frame = document.createElement("iframe");
            frame.src = this.ContentURL;
            body.appendChild(frame);
        }
        if (this.Visible) dialog.show();
        return dialog;
    },

    /// Makes a server panel the dialog's part (hd, bd, ft) when it is needed or holds something.
    addPart: function(box, panel, part, needed) {
        if (panel && (needed || /\S/.test(panel.innerHTML))) {
            YAHOO.util.Dom.addClass(panel, part);
            box.appendChild(panel);
        }
    },

    show: function() {
        this.initializeControl().show();
    },

    hide: function() {
        this.initializeControl().hide();
    }
};

YUIAspNet.register(YUIAspNet.Dialog, "YUIAspNet.Dialog", ["ThemeName", "Visible", "Centered", "Draggable", "Closeable", "BodyContentID", "HeaderContentID", "ConstrainToViewport", "Icon", "Modal", "Effect", "DialogButtonList", "Underlay", "ContentURL"], ["OnBeforeShow", "OnAfterShow"]);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
