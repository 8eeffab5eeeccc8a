/*
 * HTTP handler that writes, on each request, a serialized data source of four seasons, each with a
 * random voter count from 0 to 199.
 */
using System;
using System.Web;
using YUIAspNet;

namespace YUIAspNetDemo.Charts
{
    public class ChartDataHandler : IHttpHandler
    {
        public bool IsReusable
        {
            get { return false; }
        }

        public void ProcessRequest(HttpContext context)
        {
            LocalDataSource ds = new LocalDataSource();

            ds.AddColumn("Season");
            ds.AddColumn("Voters");

            // Seeded from the clock ticks, cast down to int, so that separate requests get
            // different numbers.
            Random r = new Random((int) DateTime.Now.Ticks);

            //Dummy random data
            ds.AddRow("Summer", r.Next(0, 200));
            ds.AddRow("Spring", r.Next(0, 200));
            ds.AddRow("Winter", r.Next(0, 200));
            ds.AddRow("Autumn", r.Next(0, 200));

            context.Response.Write(ds.Serialize());
        }
    }
}
