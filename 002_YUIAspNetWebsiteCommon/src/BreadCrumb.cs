/*
 * Builds a breadcrumb trail as an HTML list. Callers queue entries with AddTrail, then RenderTrail
 * turns them into one literal child control that starts with a Home link to the site root.
 */
namespace YUIAspNet.Website.Common
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class BreadCrumb : WebControl
    {
        /// <summary>
        /// Entries kept in the order they were added; Key is the link text and Value is the URL.
        /// </summary>
        private List<KeyValuePair<string, string>> trailList = new List<KeyValuePair<string, string>>();

        public void AddTrail(string text, string url)
        {
            this.trailList.Add(new KeyValuePair<string, string>(text, url));
        }

        public void RenderTrail()
        {
            // With no entries nothing is rendered, not even the Home link.
            if (this.trailList.Count != 0)
            {
                StringBuilder builder = new StringBuilder("<ul>");
                builder.AppendFormat("<li class='first'><a href='{1}' title='{0}'>{0}</a>&nbsp;&nbsp;»&nbsp;&nbsp;</li>", "Home", "/");
                foreach (KeyValuePair<string, string> pair in this.trailList)
                {
                    // The final entry stands for the current page and is shown in bold without a
                    // link; earlier entries link to their URL followed by a separator.
                    if (this.trailList.IndexOf(pair) == this.trailList.Count - 1)
                    {
                        builder.AppendFormat("<li><span style='font-weight:bold'>{0}</span></li>", pair.Key);
                    }
                    else
                    {
                        builder.AppendFormat("<li><a href='{1}' title='{0}'>{0}</a>&nbsp;&nbsp;»&nbsp;&nbsp;</li>", pair.Key, pair.Value);
                    }
                }
                builder.Append("</ul>");
                this.Controls.Add(new LiteralControl(builder.ToString()));
            }
        }
    }
}
