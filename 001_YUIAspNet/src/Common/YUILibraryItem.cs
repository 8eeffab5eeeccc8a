/*
 * Translates a YUI library identifier into the name of an embedded JavaScript resource and wraps
 * that name in an ASP.NET AJAX ScriptReference. A YUILibraryItem is built around one YUIScriptName
 * value. GetScriptName picks the debug, full or minified variant of that library from the
 * requested ScriptMode. GetScriptReference pairs that name with the full name of the assembly
 * holding this class, so the script is served from there. The object keeps no state beyond the
 * chosen identifier, so its methods can be called in any order and as often as needed.
 */
using System;
using System.Web.UI;

namespace YUIAspNet.Common
{
  #region General utility classes

  /// <summary>
  /// Hidden from the designer toolbox, since this is an internal helper that does not derive from
  /// Control.
  /// </summary>
  [System.ComponentModel.ToolboxItem(false)]
  internal class YUILibraryItem
  {
    /// <summary>
    /// Assigned only by the constructor, so every call on the same instance resolves the same
    /// library.
    /// </summary>
    private YUIScriptName _scriptName;

    /// <summary>
    /// Any enum value is accepted here, including one with no case in GetScriptName; such a value
    /// fails only later, when that method throws.
    /// </summary>
    internal YUILibraryItem(YUIScriptName scriptName)
    {
      _scriptName = scriptName;
    }

    /// <summary>
    /// Each case follows one pattern: Debug gives the -debug file, Release gives the unsuffixed
    /// file, and every other mode, such as Auto or Inherit, falls to the final else and gives the
    /// -min file. The one exception is YahooDomEvent, which returns a single name whatever the
    /// mode.
    /// </summary>
    internal string GetScriptName(ScriptMode scriptMode)
    {
      //namespace must start at root location
      switch (_scriptName)
      {
        case YUIScriptName.Yahoo:
          // Every string here must match a resource name embedded in this assembly exactly, letter
          // case included, because GetScriptReference hands it on unchanged for lookup.
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.yahoo.yahoo-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.yahoo.yahoo.js";
          else return "YUIAspNet.References.yahoo.yahoo-min.js";

        case YUIScriptName.ColorPicker:
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.colorpicker.colorpicker-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.colorpicker.colorpicker.js";
          else return "YUIAspNet.References.colorpicker.colorpicker-min.js";

        case YUIScriptName.Dom:
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.dom.dom-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.dom.dom.js";
          else return "YUIAspNet.References.dom.dom-min.js";

        case YUIScriptName.Animation:
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.animation.animation-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.animation.animation.js";
          else return "YUIAspNet.References.animation.animation-min.js";

        case YUIScriptName.DragDrop:
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.dragdrop.dragdrop-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.dragdrop.dragdrop.js";
          else return "YUIAspNet.References.dragdrop.dragdrop-min.js";

        case YUIScriptName.Container:
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.container.container-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.container.container.js";
          else return "YUIAspNet.References.container.container-min.js";

        case YUIScriptName.Menu:
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.menu.menu-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.menu.menu.js";
          else return "YUIAspNet.References.menu.menu-min.js";

        // The file stem carries a beta suffix, which comes before the mode marker, so Debug yields
        // element-beta-debug.js rather than element-debug.js.
        case YUIScriptName.Element:
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.element.element-beta-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.element.element-beta.js";
          else return "YUIAspNet.References.element.element-beta-min.js";

        case YUIScriptName.Event:
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.event.event-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.event.event.js";
          else return "YUIAspNet.References.event.event-min.js";

        case YUIScriptName.Logger:
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.logger.logger-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.logger.logger.js";
          else return "YUIAspNet.References.logger.logger-min.js";

        // Worked example: Slider with ScriptMode.Auto fails both the Debug and Release tests and
        // returns YUIAspNet.References.slider.slider-min.js.
        case YUIScriptName.Slider:
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.slider.slider-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.slider.slider.js";
          else return "YUIAspNet.References.slider.slider-min.js";

        case YUIScriptName.Button:
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.button.button-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.button.button.js";
          else return "YUIAspNet.References.button.button-min.js";

        case YUIScriptName.TreeView:
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.treeview.treeview-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.treeview.treeview.js";
          else return "YUIAspNet.References.treeview.treeview-min.js";

        case YUIScriptName.TabView:
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.tabview.tabview-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.tabview.tabview.js";
          else return "YUIAspNet.References.tabview.tabview-min.js";

        case YUIScriptName.AutoComplete:
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.autocomplete.autocomplete-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.autocomplete.autocomplete.js";
          else return "YUIAspNet.References.autocomplete.autocomplete-min.js";

        case YUIScriptName.DataSource:
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.datasource.datasource-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.datasource.datasource.js";
          else return "YUIAspNet.References.datasource.datasource-min.js";

        case YUIScriptName.Connection:
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.connection.connection-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.connection.connection.js";
          else return "YUIAspNet.References.connection.connection-min.js";

        // As with Element, the stem carries an extra experimental part ahead of the mode marker,
        // so the names cannot be built from the enum name alone.
        case YUIScriptName.Charts:
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.charts.charts-experimental-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.charts.charts-experimental.js";
          else return "YUIAspNet.References.charts.charts-experimental-min.js";

        case YUIScriptName.Calendar:
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.calendar.calendar-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.calendar.calendar.js";
          else return "YUIAspNet.References.calendar.calendar-min.js";

        // RichTextEditor maps to the simpleeditor files in the editor folder, so neither the
        // folder nor the stem follows the enum name.
        case YUIScriptName.RichTextEditor:
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.editor.simpleeditor-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.editor.simpleeditor.js";
          else return "YUIAspNet.References.editor.simpleeditor-min.js";

        case YUIScriptName.Json:
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.json.json-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.json.json.js";
          else return "YUIAspNet.References.json.json-min.js";

        case YUIScriptName.DataTable:
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.datatable.datatable-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.datatable.datatable.js";
          else return "YUIAspNet.References.datatable.datatable-min.js";

        case YUIScriptName.Paginator:
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.paginator.paginator-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.paginator.paginator.js";
          else return "YUIAspNet.References.paginator.paginator-min.js";

        // Combined file of yahoo, dom and event
        case YUIScriptName.YahooDomEvent:
          { return "YUIAspNet.References.yahoodomevent.yahoo-dom-event.js"; }

        case YUIScriptName.Layout:
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.layout.layout-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.layout.layout.js";
          else return "YUIAspNet.References.layout.layout-min.js";

        case YUIScriptName.Resize:
          if (scriptMode == ScriptMode.Debug) return "YUIAspNet.References.resize.resize-debug.js";
          else if (scriptMode == ScriptMode.Release) return "YUIAspNet.References.resize.resize.js";
          else return "YUIAspNet.References.resize.resize-min.js";

        // Reached for any enum value without a case above, so a new YUIScriptName member needs a
        // matching case here before it can be used.
        default:
          // The ArgumentException constructor takes the message first and the parameter name
          // second, so the fixed text becomes the message and the enum value's name fills the
          // parameter-name slot.
          throw new ArgumentException("YUIScriptName not recognized! ", _scriptName.ToString());
      }
    }

    /// <summary>
    /// For an unlisted library, this throws the same ArgumentException as GetScriptName before any
    /// ScriptReference is created.
    /// </summary>
    internal ScriptReference GetScriptReference(ScriptMode scriptMode)
    {
      // GetType().Assembly is the assembly of the runtime type, which for a YUILibraryItem is the
      // assembly containing this code, where the named scripts are expected to be embedded.
      return new ScriptReference(this.GetScriptName(scriptMode), this.GetType().Assembly.FullName);
    }
  }

  #endregion
}
