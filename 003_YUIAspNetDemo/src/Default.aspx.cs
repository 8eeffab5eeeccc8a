/*
 * Lets the user add or remove a colour picker inside an update panel and remembers the choice in
 * session state. A dynamically created control has to be re-added on every request, so OnInit
 * rebuilds it whenever the session flag is set, the button click toggles it, and OnPreRender
 * labels the button from the final state.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using YUIAspNet;

namespace YUIAspNetDemo
{
    public class _Default : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.Button btnPost;
        protected YUIAspNet.ColorPicker cp;
        protected UpdatePanel pnlUpdate;
        protected System.Web.UI.WebControls.Button btn;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // A fresh visit clears the flag, so a picker left from an earlier visit in the same
            // session is not restored.
            if (!IsPostBack)
                IsCPLoaded = false;

            if (IsCPLoaded)
            {
                LoadCP();
            }
        }
        protected override void OnPreRender(EventArgs e)
        {
            if (!IsCPLoaded)
                btn.Text = "Load Color Picker";
            else
                btn.Text = "Unload Color Picker";

            base.OnPreRender(e);
        }
        protected void LoadCP()
        {
            YUIAspNet.ColorPicker cp = new YUIAspNet.ColorPicker();
            cp.ID = "picker";
            cp.CssClass = "colorPickerAjax";
            pnlUpdate.ContentTemplateContainer.Controls.Add(cp);
        }
        protected void Page_Load(object sender, System.EventArgs e) {
            btn.Click += new EventHandler(btn_Click);
        }
        public bool IsCPLoaded
        {
            // A missing session entry converts to false.
            get { return Convert.ToBoolean(Session["loaded"]); }
            set { Session["loaded"] = value; }
        }

        private void btn_Click(object sender, EventArgs e)
        {
            if (!IsCPLoaded)
            {
                LoadCP();
            }
            else
            {
                // OnInit of this request has loaded it again.
                pnlUpdate.ContentTemplateContainer.Controls.Remove(pnlUpdate.ContentTemplateContainer.FindControl("picker"));
            }
            // The flag flips after the change, so OnPreRender reads the new state.
            IsCPLoaded = !IsCPLoaded;
        }
    }
}
