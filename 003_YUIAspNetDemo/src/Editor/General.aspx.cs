/*
 * Seeds a rich text editor with starter HTML on the first request and, when the button is clicked,
 * copies the editor's current HTML into a label.
 */
namespace YUIAspNetDemo.Editor
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using YUIAspNet;

    public class General : BaseDemoPage
    {
        protected YUIAspNet.Button btn;
        protected YUIAspNet.SimpleEditor editor;
        protected Label lbl;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Setting HTML on postbacks would overwrite what the user submitted, so it is set only
            // on the first request.
            if (!IsPostBack)
            {
                this.editor.HTML = "Welcome to the\n\n\n\t\t <a href='http://www.controls-site.example/free-aspnet-controls/editor/details.aspx'>YUIAspNet Editor</a>. Feel free to change this text!";
            }
            this.btn.Click += new EventHandler<ButtonEventArgs>(this.btn_Click);
        }

        private void btn_Click(object sender, ButtonEventArgs e)
        {
            this.lbl.Text = this.editor.HTML;
        }
    }
}
