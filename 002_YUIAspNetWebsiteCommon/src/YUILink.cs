/*
 * Hyperlink that sets its caption and app-relative target URL just before rendering, based on the
 * chosen action and the control name. Both properties must be set before pre-render runs. Each URL
 * helper inserts the control name into a fixed path.
 */
using System;
using System.Web.UI.WebControls;

namespace YUIAspNet.Website.Common
{

    public class YUILink : HyperLink
    {
        private YUIAction _action;
        private string _controlName;

        public YUIAction Action
        {
            get { return _action; }
            set { _action = value; }
        }

        public string ControlName
        {
            get { return _controlName; }
            set { _controlName = value; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // Any action value other than these four throws, so the page fails to render.
            switch (Action)
            {
                case YUIAction.Documentation:
                    Text = "Documentation";
                    NavigateUrl = GetDocumentationUrl();                 
                    break;
                case YUIAction.LiveDemo:
                    Text = "Live demo";
                    NavigateUrl = GetDemoUrl();
                    break;
                case YUIAction.Download:
                    Text = String.Format("Download {0} as part of YUIAsp.Net controls", ControlName);
                    NavigateUrl = GetDownloadUrl();
                   break;
                // Detail changes only the CSS class and URL, so any Text the page already set
                // stays as it is.
                case YUIAction.Detail:
                    CssClass = "controlLink";
                   NavigateUrl = GetDetailUrl();
                    break;
                default:
                    throw new Exception("");
            }
        }

        private string GetDetailUrl()
        {
            return String.Format("~/free-aspnet-controls/{0}/detail.aspx", ControlName);
        }

        private string GetDemoUrl()
        {
            return String.Format("~/livedemo/{0}/default.aspx", ControlName);
        }

        private string GetDocumentationUrl()
        {
            return String.Format("~/free-aspnet-controls/docs/{0}/default.aspx", ControlName);
        }

        /// <summary>
        /// For ControlName "Calendar", this returns
        /// "~/free-aspnet-controls/Calendar/download.aspx".
        /// </summary>
        private string GetDownloadUrl()
        {
            return String.Format("~/free-aspnet-controls/{0}/download.aspx", ControlName);
        }
    }
}
