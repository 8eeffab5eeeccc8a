/*
 * Demo page that binds a DataTable to a remote source, which fetches id and name columns from the
 * relative URL DummyDataTableHandler.asmx.
 */
using System;
using YUIAspNet;

namespace YUIAspNetDemo.DataTable
{
    public class LazyLoad : BaseDemoPage
    {
        protected YUIAspNet.DataTable tbl;

        protected void Page_Load(object sender, EventArgs e)
        {
            RemoteDataSource ds = new RemoteDataSource();
            ds.DataUrl = new Uri("DummyDataTableHandler.asmx", UriKind.RelativeOrAbsolute);

            ds.AddColumn("id");
            ds.AddColumn("name");

            tbl.Source = ds;
        }
    }
}
