/*
 * Demo page that tells, on postback, whether the main part of the split Button or one of its
 * subitems was clicked.
 */
using System;
using YUIAspNet;

namespace YUIAspNetDemo.Button
{
    public class ButtonTypeSplit : BaseDemoPage
    {
        protected YUIAspNet.Button btnSplit;
        protected System.Web.UI.WebControls.Label lblPost;

        protected void Page_Load(object sender, EventArgs e)
        {
            btnSplit.Click += new EventHandler<ButtonEventArgs>(btnSplit_Click);
        }

        private void btnSplit_Click(object sender, ButtonEventArgs e)
        {
            // A non-null Item means a subitem was chosen, and its text is written inside bold
            // tags.
            if (e.Item != null)
                lblPost.Text = "Subitem <b>" + e.Item.Text + "</b> was clicked!";
            else
                lblPost.Text = "Main item was clicked!";
        }
    }
}
