/*
 * Demo page for the YUIAspNet Button control: on load it wires the Click events of btnCallback and
 * btnPostback to handlers that write the server's current time into lblTime or lblTimePB. The
 * other buttons get no server handler here.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using YUIAspNet;

namespace YUIAspNetDemo
{
    public class Button : System.Web.UI.Page
    {
        protected global::YUIAspNet.Button btnClientSide;
        protected UpdatePanel pnl;
        protected Label lblTime;
        protected global::YUIAspNet.Button btnCallback;
        protected Label lblTimePB;
        protected global::YUIAspNet.Button btnPostback;
        protected global::YUIAspNet.Button btnLink;
        protected global::YUIAspNet.Button Button1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every request, postbacks included, because the page object and its event
            // subscriptions are built anew each time.
            btnCallback.Click += new EventHandler<ButtonEventArgs>(btn_Click);
            btnPostback.Click += new EventHandler<ButtonEventArgs>(btnPostback_Click);
        }

        private void btnPostback_Click(object sender, ButtonEventArgs e)
        {
            lblTimePB.Text = DateTime.Now.ToLongTimeString();
        }

        private void btn_Click(object sender, ButtonEventArgs e)
        {
            lblTime.Text = DateTime.Now.ToLongTimeString();
        }
    }
}
