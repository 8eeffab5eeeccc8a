/*
 * Base for the YUI chart controls. RegisterClientInitialization gathers the data source, axes,
 * series, size and a style script, and sends them with the chart type; subclasses choose the type
 * by overriding ChartType. StyleScript walks the style objects by reflection into a nested script
 * object. The script references load YUI's swf helper, in the page's script mode, before the
 * common chart script.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Web.UI;
using YUIAspNet.Common;

namespace YUIAspNet
{
    /// <summary>
    /// Base of the YUI charts: the data (Source, or DataUrl for a handler's answer), the series,
    /// the axes and the style; the common chart script creates the YUI chart of ChartType.
    /// </summary>
    [ParseChildren(true)]
    public abstract class CarthesianChart : YUIScriptBaseControl
    {
        protected CarthesianChart()
            : base("div")
        {
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DataSourceBase Source { get; set; }

        [UrlProperty]
        public string DataUrl { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ChartAxis XAxis { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ChartAxis YAxis { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public List<Series> Series { get; set; } = new List<Series>();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public TooltipStyle TooltipStyle { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ChartFont ChartFont { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ChartBorder Border { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ChartAxisStyle XAxisStyle { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ChartAxisStyle YAxisStyle { get; set; }

        /// <summary>
        /// Name of a client function that gives the tooltip text of a data point.
        /// </summary>
        public string DataTipFunction { get; set; }

        protected virtual ChartType ChartType
        {
            // Bar charts stack when the X axis is numeric with stacking on; ColumnChart reads the
            // Y axis instead.
            get { return IsStacked(XAxis) ? ChartType.StackedBar : ChartType.Bar; }
        }

        internal static bool IsStacked(ChartAxis axis)
        {
            // False for a null or non-numeric axis, since the is test fails on both.
            return axis is NumericAxis && ((NumericAxis)axis).EnableStacking;
        }

        protected override void RegisterStyleSheets()
        {
        }

        protected override void RegisterClientInitialization()
        {
            var source = Source;
            // A declared Source wins; otherwise DataUrl, resolved for the client, becomes a remote
            // source.
            if (source == null && DataUrl != null)
            {
                source = new RemoteDataSource { DataUrl = new Uri(ResolveClientUrl(DataUrl), UriKind.RelativeOrAbsolute) };
            }
            if (source != null) AddProperty("Source", source.Serialize(), true);
            AddProperty("ChartType", ChartType.ToString());
            // The Flash movie is an embedded resource of this assembly, reached through its
            // web-resource URL.
            AddProperty("SwfUrl", Page.ClientScript.GetWebResourceUrl(typeof(CarthesianChart), "YUIAspNet.References.charts.charts.swf"));
            AddProperty("XAxis", XAxis);
            AddProperty("YAxis", YAxis);
            AddProperty("Series", Series);
            AddProperty("Style", new StringBuilder(StyleScript(new { font = ChartFont, border = Border, dataTip = TooltipStyle, xAxis = XAxisStyle, yAxis = YAxisStyle })), true);
            // Empty sizes are sent as null.
            AddProperty("Width", Width.IsEmpty ? null : Width.ToString());
            AddProperty("Height", Height.IsEmpty ? null : Height.ToString());
            if (!String.IsNullOrEmpty(DataTipFunction))
            {
                AddEvent("DataTipFunction", DataTipFunction);
            }
        }

        /// <summary>
        /// Writes a style as YUI's chart style takes it: camel-case keys, colours as 0xRRGGBB, ticks as
        /// majorTicks/minorTicks, the tooltip's colour as its background; unset values are left out.
        /// </summary>
        static string StyleScript(object value)
        {
            var parts = new List<string>();
            foreach (var p in value.GetType().GetProperties())
            {
                object v = p.GetValue(value, null);
                // Nulls, zeros, false and Color.Empty count as unset, so a ChartFont with only
                // Size 10 yields just its size entry.
                if (v == null || v.Equals(0) || v.Equals(false) || v.Equals(Color.Empty)) continue;
                // The first letter is lower-cased and a Tick suffix is made plural: MajorTick
                // becomes majorTicks, Name becomes name.
                string key = Char.ToLowerInvariant(p.Name[0]) + p.Name.Substring(1) + (p.Name.EndsWith("Tick") ? "s" : "");
                // Inside a TooltipStyle, a colour is nested as background: {color: …}. Strings,
                // ints, bools and colours go through SerializeProperty; any other object recurses,
                // so the top-level font property becomes font: {…}.
                if (value is TooltipStyle && v is Color) parts.Add("background: {" + YUIJavascriptSerializer.SerializeProperty("color", v) + "}");
                else parts.Add(v is string || v is int || v is bool || v is Color ? YUIJavascriptSerializer.SerializeProperty(key, v) : key + ": " + StyleScript(v));
            }
            return "{" + String.Join(", ", parts) + "}";
        }

        protected override void RegisterScriptReferences()
        {
            // Debug picks swf-debug.js, Minimized picks swf-min.js, and any other mode picks
            // swf.js.
            string suffix = LoadScriptMode == Common.ScriptMode.Debug ? "-debug" : LoadScriptMode == Common.ScriptMode.Minimized ? "-min" : "";
            AddScriptReference(new ScriptReference("YUIAspNet.References.swf.swf" + suffix + ".js", typeof(CarthesianChart).Assembly.FullName));
            AddScriptReference(new ScriptReference("YUIAspNet.Chart.Chart.js", typeof(CarthesianChart).Assembly.FullName));
        }
    }
}
