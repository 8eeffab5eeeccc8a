/*
 * Declares settings classes for chart borders, axis styles with tick marks, a time-based chart
 * axis and menu button items. Their attributes tell the ASP.NET page parser and designer how to
 * read them from markup. The assembly attribute below lets pages use these types under the
 * YUIAspNet tag prefix.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Web.UI.Design;
using System.Drawing;
using System.Web.Services;
using System.Web.Script.Serialization;
using System.Runtime.CompilerServices;
[assembly: TagPrefix("YUIAspNet", "YUIAspNet")]
namespace YUIAspNet {
	#region " class ChartBorder "
	public class ChartBorder {
		public System.Drawing.Color Color { get; set; }
		public int Size { get; set; }
	}
	#endregion

	#region " class ChartAxisStyle "
	public class ChartAxisStyle {
		
		public System.Drawing.Color Color { get; set; }

		/// <summary>
		/// InnerProperty makes the tick settings persist as nested child elements of the axis style
		/// tag rather than as attributes.
		/// </summary>
		[PersistenceMode(System.Web.UI.PersistenceMode.InnerProperty)]
		public ChartTick MinorTick { get; set; }

		[PersistenceMode(System.Web.UI.PersistenceMode.InnerProperty)]
		public ChartTick MajorTick { get; set; }
	}
	#endregion

	#region " class MenuButtonItem "
	[Serializable]
	[ParseChildren(true)]
	[ToolboxItem(false)]
	public class MenuButtonItem {

		/// <summary>
		/// Chains to the two-argument constructor, so an item built without arguments still gets
		/// Enabled and AutoPostback set to true.
		/// </summary>
		public MenuButtonItem(): this(null, null) { }

		public MenuButtonItem(string text, string value) {
			this.Text = text;
			this.Value = value;
			this.Enabled = true;
			this.AutoPostback = true;
		}

		public string Text { get; set; }
		public string Value { get; set; }
		[DefaultValue("")]
		[TypeConverter(typeof(System.Web.UI.WebControls.TargetConverter))]
		public string Target { get; set; }
		[Editor("System.Web.UI.Design.UrlEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
		[Bindable(true), DefaultValue(""), UrlProperty()]
		public string NavigateUrl { get; set; }

		/// <summary>
		/// Items can nest to form a split button's options. The list is never created here, so it
		/// stays null until it is assigned or parsed from markup.
		/// </summary>
		[Category("Data"), Description("Button options.")]
        [PersistenceMode(System.Web.UI.PersistenceMode.InnerProperty)]
        public List<MenuButtonItem> SplitButtonOptions { get; set; }
        public bool Selected { get; set; }
        public bool Checked { get; set; }
        public string CssClass { get; set; }
        public bool Enabled { get; set; }
        public string OnClientClick { get; set; }
        public bool AutoPostback { get; set; }

	}
	#endregion

	#region " class ChartTick "
	public class ChartTick {
		public System.Drawing.Color Color { get; set; }
		public int Length { get; set; }
	}
	#endregion

	#region " class TimeAxis "
	public class TimeAxis : ChartAxis {
		/// <summary>
		/// Passes "time" to the base ChartAxis constructor and turns SnapToUnits on by default.
		/// </summary>
		public TimeAxis() : base("time") {
			this.SnapToUnits = true;
        }
		public DateTime Minimum { get; set; }
		public DateTime Maximum { get; set; }
		public int MajorUnit { get; set; }
		public string MajorTimeUnit { get; set; }
		public int MinorUnit { get; set; }
		public string MinorTimeUnit { get; set; }
		/// <summary>
		/// The new modifier hides the base class's SnapToUnits, so code that holds a ChartAxis
		/// reference reads the base member, not this one.
		/// </summary>
		public new bool SnapToUnits { get; set; }
        public bool StackingEnabled { get; set; }
	}
	#endregion

}
