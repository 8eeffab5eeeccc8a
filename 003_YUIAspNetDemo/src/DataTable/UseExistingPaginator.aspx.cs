/*
 * Paginator demo page with no server-side code on load.
 */
namespace YUIAspNetDemo.DataTable
{
    using System;
    using System.Web.UI;
    using YUIAspNet;

    public class UseExistingPaginator : BaseDemoPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
