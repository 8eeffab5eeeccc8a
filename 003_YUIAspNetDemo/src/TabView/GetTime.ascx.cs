/*
 * User control with a standard button that writes the current long time into its label when
 * clicked.
 */
namespace YUIAspNetDemo.TabView
{
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using YUIAspNet;

    public class GetTime : UserControl
    {
        protected System.Web.UI.WebControls.Button btnTime;
        protected Label lblTime;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The click handler is re-attached on every load, since event subscriptions do not
            // survive between requests.
            this.btnTime.Click += new EventHandler(this.btnTime_Click);
        }

        private void btnTime_Click(object sender, EventArgs e)
        {
            this.lblTime.Text = DateTime.Now.ToLongTimeString();
        }
    }
}
