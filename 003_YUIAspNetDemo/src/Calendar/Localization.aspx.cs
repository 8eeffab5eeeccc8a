/*
 * Resets the calendar's selection to the current date on every load, postbacks included.
 */
namespace YUIAspNetDemo.Calendar
{
    using System;
    using System.Web.UI;
    using YUIAspNet;

    public class Localization : BaseDemoPage
    {
        protected YUIAspNet.Calendar Calendar1;

        protected void Page_Load(object sender, EventArgs e)
        {
            this.Calendar1.SelectedDate = DateTime.Now;
        }
    }
}
