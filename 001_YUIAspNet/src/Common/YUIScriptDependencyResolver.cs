/*
 * Maps a control key to the YUI script references it needs. GetScriptDescriptors starts from the
 * Yahoo, Dom and Event core, adds the logger in debug mode and then the key's own list. It yields
 * one reference per name in that order, dropping animation when it is switched off.
 */
using System.Collections.Generic;
using System.Web.UI;

namespace YUIAspNet.Common
{
    /// <summary>
    /// Lists, in load order, the YUI components each control needs; the key is the control's
    /// ControlKey.
    /// </summary>
    internal static class YUIScriptDependencyResolver
    {
        static readonly YUIScriptName[] Base = { YUIScriptName.Yahoo, YUIScriptName.Dom, YUIScriptName.Event };
        /// <summary>
        /// Shared by the Button and RadioButtonList keys; Charts below serves all four chart keys.
        /// </summary>
        static readonly YUIScriptName[] Buttons = { YUIScriptName.Element, YUIScriptName.Container, YUIScriptName.Menu, YUIScriptName.Button };
        static readonly YUIScriptName[] Charts = { YUIScriptName.Element, YUIScriptName.Json, YUIScriptName.Connection, YUIScriptName.DataSource, YUIScriptName.Charts };

        /// <summary>
        /// Each list is in load order. A key missing here gets only the core scripts, plus the
        /// logger in debug mode.
        /// </summary>
        static readonly Dictionary<string, YUIScriptName[]> Dependencies = new Dictionary<string, YUIScriptName[]>
        {
            { "AutoComplete", new[] { YUIScriptName.Animation, YUIScriptName.Json, YUIScriptName.Connection, YUIScriptName.DataSource, YUIScriptName.AutoComplete } },
            { "TreeView", new[] { YUIScriptName.Animation, YUIScriptName.TreeView } },
            { "Menu", new[] { YUIScriptName.Animation, YUIScriptName.Container, YUIScriptName.Menu } },
            { "Dialog", new[] { YUIScriptName.Animation, YUIScriptName.DragDrop, YUIScriptName.Element, YUIScriptName.Container, YUIScriptName.Menu, YUIScriptName.Button } },
            { "Tooltip", new[] { YUIScriptName.Animation, YUIScriptName.Container } },
            { "Logger", new[] { YUIScriptName.DragDrop, YUIScriptName.Logger } },
            { "Slider", new[] { YUIScriptName.Animation, YUIScriptName.DragDrop, YUIScriptName.Slider } },
            { "ColorPicker", new[] { YUIScriptName.Animation, YUIScriptName.DragDrop, YUIScriptName.Slider, YUIScriptName.Element, YUIScriptName.ColorPicker } },
            { "Button", Buttons },
            { "RadioButtonList", Buttons },
            { "Calendar", new[] { YUIScriptName.Calendar } },
            { "DataTable", new[] { YUIScriptName.DragDrop, YUIScriptName.Element, YUIScriptName.Json, YUIScriptName.Connection, YUIScriptName.DataSource, YUIScriptName.Paginator, YUIScriptName.DataTable } },
            { "BarChart", Charts },
            { "ColumnChart", Charts },
            { "LineChart", Charts },
            { "PieChart", Charts },
            { "LayoutManager", new[] { YUIScriptName.Animation, YUIScriptName.DragDrop, YUIScriptName.Element, YUIScriptName.Resize, YUIScriptName.Layout } },
            { "SimpleEditor", new[] { YUIScriptName.Animation, YUIScriptName.DragDrop, YUIScriptName.Element, YUIScriptName.Container, YUIScriptName.RichTextEditor } },
            { "TabView", new[] { YUIScriptName.Element, YUIScriptName.Connection, YUIScriptName.TabView } },
        };

        internal static IEnumerable<ScriptReference> GetScriptDescriptors(string controlKey, ScriptMode mode, bool enableAnimation)
        {
            var names = new List<YUIScriptName>(Base);
            // YUI's debug builds write to YAHOO.widget.LogWriter, which the logger defines.
            if (mode == ScriptMode.Debug) names.Add(YUIScriptName.Logger);
            YUIScriptName[] own;
            // A null or unknown key adds nothing. Calendar in Debug mode yields Yahoo, Dom, Event,
            // Logger, Calendar.
            if (controlKey != null && Dependencies.TryGetValue(controlKey, out own))
            {
                names.AddRange(own);
            }
            // This is an iterator: nothing is built until the caller enumerates it, and each
            // enumeration builds the references anew.
            foreach (var name in names)
            {
                // Animation is skipped wherever it appears, so a Tooltip without animation loads
                // just the core and Container.
                if (name == YUIScriptName.Animation && !enableAnimation) continue;
                yield return new YUILibraryItem(name).GetScriptReference(mode);
            }
        }
    }
}
