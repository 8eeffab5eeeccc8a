namespace YUIAspNetDemo.Chart
{
    using System;
    using System.Web.UI;
    using YUIAspNet;

    public class General : BaseDemoPage
    {
        /// <summary>
        /// No load-time setup is done in code for this page.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
