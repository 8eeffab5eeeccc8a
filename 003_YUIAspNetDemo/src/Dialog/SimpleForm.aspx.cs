/*
 * Dialog demo page whose Button writes the current server time into a label; the page also holds a
 * ScriptManager and an UpdatePanel.
 */
using System;
using System.Web.UI;
using YUIAspNet;

namespace YUIAspNetDemo.Dialog
{
    public class SimpleForm : Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected ScriptManager sm;
        protected UpdatePanel up;
        protected System.Web.UI.WebControls.Label lbl;
        protected YUIAspNet.Button btn;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Wired on every load so that the Click event is raised on postbacks.
            btn.Click += new EventHandler<ButtonEventArgs>(btn_Click);
        }

        private void btn_Click(object sender, ButtonEventArgs e)
        {
            lbl.Text = DateTime.Now.ToLongTimeString();
        }
    }
}
