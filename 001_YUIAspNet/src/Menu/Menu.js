/// Client side of YUIAspNet.Menu: a YUI MenuBar (horizontal), static Menu (vertical), Menu toggled by
/// the ToggleElementID element (dynamic) or ContextMenu on it (context).
YUIAspNet.Menu = function(element) {
    YUIAspNet.Menu.initializeBase(this, [element]);
};

YUIAspNet.Menu.prototype = {
    createControl: function() {
        var W = YAHOO.widget, type = this.MenuType, toggle = YAHOO.util.Dom.get(this.ToggleElementID), effect = this.Effect;
        var isStatic = type == "vertical" || type == "horizontal";
        var menu = new (type == "horizontal" ? W.MenuBar : type == "context" ? W.ContextMenu : W.Menu)(this.MenuContainerID + "_yui", {
            itemdata: this.prepare(this.Items || []), position: isStatic ? "static" : "dynamic", trigger: toggle || document,
            context: toggle && type == "dynamic" ? [toggle, "tl", "bl", ["beforeShow"]] : undefined, fixedcenter: !!this.ShowCentered,
            classname: this.ClassName, autosubmenudisplay: !!this.AutoSubMenuDisplay, clicktohide: !!this.ClickToHide,
            constraintoviewport: !!this.ConstrainToViewport, iframe: !!this.UseIFrame, keepopen: !!this.KeepOpen,
            preventcontextoverlap: !!this.PreventContextOverlap, shadow: !!this.ShowShadow, lazyload: !!this.LazyLoad,
            hidedelay: this.HideDelay || undefined, showdelay: this.ShowDelay || undefined, submenuhidedelay: this.SubMenuHideDelay || undefined,
            maxheight: this.MaxHeight || undefined, minscrollheight: this.MinScrollHeight || undefined, scrollincrement: this.ScrollIncrement || undefined,
            effect: effect ? { effect: W.ContainerEffect[effect.Type], duration: effect.Duration } : undefined
        });
        menu.render(this.MenuContainerID);
        if (isStatic) menu.show();
        else if (toggle && type == "dynamic") YAHOO.util.Event.on(toggle, "click", function(e) {
            YAHOO.util.Event.preventDefault(e);
            menu.cfg.getProperty("visible") ? menu.hide() : menu.show();
        });
        return menu;
    },

    /// Hooks item clicks in, disables the items of a disabled menu, titles grouped submenus.
    prepare: function(items) {
        for (var i = 0; i < items.length; i++) {
            var item = items[i], sub = item.submenu;
            if (item instanceof Array) {
                this.prepare(item);
                continue;
            }
            if (!this.Enabled) item.disabled = true;
            if (item.AutoPostback || item.OnClientClick) item.onclick = { fn: this.onItemClick, obj: item, scope: this };
            if (!sub) continue;
            this.prepare(sub.itemdata);
            if (!sub.titles) continue;
            item.submenu = new YAHOO.widget.Menu(sub.id, sub);
            for (var j = 0; j < sub.titles.length; j++) item.submenu.setItemGroupTitle(sub.titles[j], j);
        }
        return items;
    },

    onItemClick: function(type, args, item) {
        var click = YUIAspNet.getFunction(item.OnClientClick);
        if (click && click(this, item) === false) return;
        if (item.AutoPostback) {
            YAHOO.util.Event.preventDefault(args[0]);
            this.postBack(item.value);
        }
    }
};

YUIAspNet.register(YUIAspNet.Menu, "YUIAspNet.Menu", ["MenuContainerID", "MenuType", "ToggleElementID", "Enabled", "ShowCentered", "ClassName", "Items",
    "AutoSubMenuDisplay", "ClickToHide", "ConstrainToViewport", "HideDelay", "UseIFrame", "KeepOpen", "MaxHeight", "MinScrollHeight",
    "PreventContextOverlap", "ScrollIncrement", "ShowShadow", "ShowDelay", "SubMenuHideDelay", "Effect", "LazyLoad"]);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
