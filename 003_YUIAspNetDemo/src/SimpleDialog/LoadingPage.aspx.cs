/*
 * Handles a button click by blocking the request thread for two seconds and then writing the
 * current long time to a label. The handler is attached on every load because event subscriptions
 * are not kept between requests.
 */
namespace YUIAspNetDemo.SimpleDialog
{
    using System;
    using System.Threading;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using YUIAspNet;

    public class LoadingPage : Page
    {
        protected YUIAspNet.Button btnPost;
        protected YUIAspNet.SimpleDialog dlg;
        protected Label lbl;
        protected ScriptManagerProxy proxy;
        protected UpdatePanel pnlUpdate;

        protected void Page_Load(object sender, EventArgs e)
        {
            this.btnPost.Click += new EventHandler<ButtonEventArgs>(this.btnPost_Click);
        }

        private void btnPost_Click(object sender, ButtonEventArgs e)
        {
            Thread.Sleep(2000);
            this.lbl.Text = DateTime.Now.ToLongTimeString();
        }
    }
}
