/*
 * Master page that switches analytics, ads, the donate link and the download menu depending on
 * whether the request is local, builds the navigation tree from Web.sitemap, and writes a
 * breadcrumb from the request path. Page_Load runs BindTree, which stores in pagename the title of
 * the sitemap page matching the request path; Render runs later and uses that title as the final
 * breadcrumb step.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using YUIAspNet;

namespace YUIAspNetDemo
{
    public class YUIAspNetMaster : System.Web.UI.MasterPage
    {
        protected System.Web.UI.HtmlControls.HtmlHead pageHead;
        protected System.Web.UI.WebControls.ContentPlaceHolder head;
        protected System.Web.UI.WebControls.HyperLink lnkDonate;
        protected YUIAspNet.Website.Common.BreadCrumb bread;
        protected System.Web.UI.HtmlControls.HtmlGenericControl main;
        protected System.Web.UI.WebControls.PlaceHolder plAdsense;
        protected System.Web.UI.WebControls.PlaceHolder plDownloadMenu;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.ScriptManager scriptManager;
        protected YUIAspNet.TreeView treeControls;
        protected System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder1;
        protected System.Web.UI.WebControls.PlaceHolder plAnalytics;

        /// <summary>
        /// Stays empty unless BindTree finds the current page in the sitemap.
        /// </summary>
        private string pagename = "";

        protected void Page_Load(object sender, EventArgs e)
        {
            // Loopback requests hide the analytics, ads and donate link and show the download
            // menu; all other requests get the reverse.
            if (Request.Url.IsLoopback)
            {
                this.plAnalytics.Visible = this.plAdsense.Visible = this.lnkDonate.Visible = false;
                this.plDownloadMenu.Visible = true;
            }
            else
            {
                this.plAnalytics.Visible = this.plAdsense.Visible = this.lnkDonate.Visible = true;
                this.plDownloadMenu.Visible = false;
            }
            BindTree();
        }

        private void BindTree()
        {
            // A fresh list on each run, so the tree is rebuilt from the sitemap rather than
            // appended to.
            treeControls.Nodes = new List<TreeNode>();

            XmlDocument doc = new XmlDocument();
            doc.Load(Server.MapPath("~/Web.sitemap"));

            XmlElement root = doc.DocumentElement;

            // Categories are the elements inside the root's first child, and pages are the
            // elements inside each category; non-element nodes are skipped, and a missing title,
            // description or url attribute throws.
            foreach (XmlNode n in root.ChildNodes[0].ChildNodes)
            {
                if (!(n is XmlElement)) continue;
                XmlElement categNode = (XmlElement) n;

                TreeNode categoryTreeNode = new TreeNode();

                // A category starts expanded when its title matches a segment of the requested
                // path.
                categoryTreeNode.Expanded = GetExpandState(categNode.Attributes["title"].Value);

                categoryTreeNode.Text = categNode.Attributes["title"].Value;
                categoryTreeNode.Nodes = new List<TreeNode>();

                foreach (XmlNode childNode in categNode.ChildNodes)
                {
                    if (!(childNode is XmlElement)) continue;
                    XmlElement element = (XmlElement) childNode;
                    TreeNode pageTreeNode = new TreeNode();

                    pageTreeNode.IsLeaf = true;
                    pageTreeNode.Text = element.Attributes["title"].Value;
                    pageTreeNode.Tooltip = element.Attributes["description"].Value;
                    // A sitemap url such as ~/Menu/VerticalMenu.aspx becomes an application-rooted
                    // path, so it can be compared with Request.Url.AbsolutePath below.
                    pageTreeNode.NavigateUrl = new Uri(VirtualPathUtility.ToAbsolute(element.Attributes["url"].Value),
                                                       UriKind.Relative);

                    //Set as selected if equal with url;
                    if (Request.Url.AbsolutePath == pageTreeNode.NavigateUrl.OriginalString) pagename = pageTreeNode.Text;

                    categoryTreeNode.Nodes.Add(pageTreeNode);
                }
                treeControls.Nodes.Add(categoryTreeNode);
            }
        }

        private bool GetExpandState(string nodeName)
        {
            // The raw URL, including any query string, is split on slashes; for
            // /Menu/VerticalMenu.aspx the segments are empty, Menu and VerticalMenu.aspx, so a
            // category titled Menu expands, with case ignored.
            string raw = Request.RawUrl;
            string folder;
            string[] raws = raw.Split('/');

            for (int i = 0; i < raws.Length; i++)
            {
                folder = raws[i];
                if (0 == string.Compare(nodeName, folder, true))
                {
                    return true;
                }
            }

            return false;
        }

        protected override void Render(System.Web.UI.HtmlTextWriter writer)
        {
            // Trail steps are added in order: the site root first, then the folder and, on a demo
            // page, the page title.
            bread.AddTrail("YUIAsp.Net Controls Demo", "/livedemo");

            string raw = Request.RawUrl;
            string[] raws = raw.Split('/');

            string folder = raws[raws.Length - 2];

            // Any raw URL that contains /default.aspx, in any case, counts as a category page and
            // gets only the folder, with no link.
            if (Request.RawUrl.ToLower().IndexOf("/default.aspx") > -1)
            {
                //We're at the demo page
                bread.AddTrail(folder, "");
            }
            else
            {
                //We're at some demo page
                string file = raws[raws.Length - 1].Replace(".aspx", "");

                // Replacing the last segment turns /livedemo/Menu/VerticalMenu.aspx into
                // /livedemo/Menu/default.aspx, which becomes the folder's link.
                raws[raws.Length - 1] = "default.aspx";

                string cat = String.Join("/", raws);

                bread.AddTrail(folder, cat);
                // Empty when BindTree matched no sitemap page.
                bread.AddTrail(pagename, "");
            }

            bread.RenderTrail();
            base.Render(writer);
        }
    }
}
