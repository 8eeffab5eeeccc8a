/*
 * Demo page that limits a Calendar to four days either side of now and preselects today and the
 * day two days ahead.
 */
using System;
using System.Collections.Generic;

namespace YUIAspNetDemo.Calendar
{
    public class MultipleSelection : BaseDemoPage
    {
        protected YUIAspNet.Calendar multi;

        protected void Page_Load(object sender, EventArgs e)
        {
            multi.MinDate = DateTime.Now.AddDays(-4);
            multi.MaxDate = DateTime.Now.AddDays(4);

            multi.SelectedDate = DateTime.Now;

            List<DateTime> list = new List<DateTime>();
            list.Add(DateTime.Now);
            // Both dates fall inside the MinDate to MaxDate window set above.
            list.Add(DateTime.Now.AddDays(2));

            multi.SelectedDates = list;
        }
    }
}
