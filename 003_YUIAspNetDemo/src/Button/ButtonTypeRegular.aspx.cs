/*
 * Demonstrates button behaviours: a callback button and a postback button each write the current
 * long time into their own label, while the client-side button has no server handler.
 */
namespace YUIAspNetDemo.Button
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using YUIAspNet;

    public class ButtonTypeRegular : BaseDemoPage
    {
        protected YUIAspNet.Button btnCallback;
        protected YUIAspNet.Button btnClientSide;
        protected YUIAspNet.Button btnPostback;
        protected Label lblTime;
        protected Label lblTimePB;
        protected UpdatePanel pnl;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Handlers are attached on every load, including postbacks, because ASP.NET does not
            // keep event subscriptions between requests; attaching them only on the first load
            // would leave later clicks unhandled.
            this.btnCallback.Click += new EventHandler<ButtonEventArgs>(this.btn_Click);
            this.btnPostback.Click += new EventHandler<ButtonEventArgs>(this.btnPostback_Click);
        }

        private void btnPostback_Click(object sender, ButtonEventArgs e)
        {
            this.lblTimePB.Text = DateTime.Now.ToLongTimeString();
        }

        private void btn_Click(object sender, ButtonEventArgs e)
        {
            this.lblTime.Text = DateTime.Now.ToLongTimeString();
        }
    }
}
