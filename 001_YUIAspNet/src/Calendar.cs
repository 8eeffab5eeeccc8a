/*
 * Renders a hidden field and a container div, and gives the YUI calendar script its options: the
 * selected dates, the date limits and the current culture's names. The script writes the picked
 * dates into the hidden field. On postback, LoadPostData runs from the page and again in OnLoad,
 * parsing them back into SelectedDates and SelectedDate.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Web.UI;
using YUIAspNet.Common;

namespace YUIAspNet
{
    /// <summary>
    /// YUI calendar with the page culture's month and weekday names; the picked dates are posted
    /// back (yyyy-M-d, comma separated, in a hidden field named by the UniqueID).
    /// </summary>
    [ToolboxItem(true)]
    public class Calendar : YUIScriptBaseControl, IPostBackDataHandler
    {
        public Calendar()
            : base("div")
        {
        }

        public DateTime? SelectedDate { get; set; }
        public List<DateTime> SelectedDates { get; set; }
        public DateTime MinDate { get; set; }
        public DateTime MaxDate { get; set; }
        public bool MultiSelect { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Read again during Load, after the page's Page_Load (the reading before Load is
            // overwritten by it), so the user's pick wins over the page's default.
            if (Page != null) LoadPostData(UniqueID, Page.Request.Form);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            // The field's name is the UniqueID, so its value posts under the key LoadPostData
            // reads; its id is the ValueField given to the script.
            writer.Write("<input type=\"hidden\" name=\"{0}\" id=\"{1}_value\" /><div id=\"{1}_container\"></div>", UniqueID, ClientID);
        }

        protected override void RegisterStyleSheets()
        {
            RegisterEmbeddedStylesheet("Calendar", "calendar.css");
        }

        protected override void RegisterClientInitialization()
        {
            var dates = new List<DateTime>();
            if (SelectedDates != null) dates.AddRange(SelectedDates);
            // SelectedDate is put first unless a selected date already falls on the same day:
            // SelectedDates [a] with SelectedDate b on another day gives [b, a].
            if (SelectedDate.HasValue && !dates.Exists(d => d.Date == SelectedDate.Value.Date)) dates.Insert(0, SelectedDate.Value);
            var format = CultureInfo.CurrentCulture.DateTimeFormat;

            AddProperty("Container", ClientID + "_container");
            AddProperty("ValueField", ClientID + "_value");
            AddProperty("SelectedDates", dates.Count > 0 ? dates : null);
            // An unset MinDate or MaxDate keeps DateTime's default MinValue and is sent as null.
            AddProperty("MinDate", MinDate == DateTime.MinValue ? (object)null : MinDate);
            AddProperty("MaxDate", MaxDate == DateTime.MinValue ? (object)null : MaxDate);
            AddProperty("MultiSelect", MultiSelect);
            AddProperty("MonthNames", format.MonthNames);
            AddProperty("DayNames", format.ShortestDayNames);
            // The enum goes as its number, with Sunday as 0.
            AddProperty("FirstDayOfWeek", (int)format.FirstDayOfWeek);
        }

        protected override void RegisterScriptReferences()
        {
            AddScriptReference(new ScriptReference("YUIAspNet.Calendar.Calendar.js", GetType().Assembly.FullName));
        }

        #region IPostBackDataHandler Members

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            var value = postCollection[postDataKey];
            // A missing or empty value leaves the selected dates as they were.
            if (String.IsNullOrEmpty(value)) return false;
            var dates = new List<DateTime>();
            foreach (var date in value.Split(','))
            {
                // Each comma-separated part must match yyyy-M-d exactly, or ParseExact throws a
                // FormatException.
                dates.Add(DateTime.ParseExact(date, "yyyy-M-d", CultureInfo.InvariantCulture));
            }
            SelectedDates = dates;
            SelectedDate = dates[0];
            // False means the page never calls RaisePostDataChangedEvent, so the calendar raises
            // no change event.
            return false;
        }

        public void RaisePostDataChangedEvent()
        {
        }

        #endregion
    }
}
