/*
 * Demo page that sets its Calendar's selected date to the current moment on every load.
 */
using System;

namespace YUIAspNetDemo.Calendar
{
    public class WebForm1 : BaseDemoPage
    {
        protected YUIAspNet.Calendar cp;

        protected void Page_Load(object sender, EventArgs e)
        {
            cp.SelectedDate = DateTime.Now;
        }
    }
}
