/*
 * Configures a paged data table whose rows come from DummyDataTableHandler.asmx, with the
 * paginator drawn into an element named pagStatic.
 */
namespace YUIAspNetDemo.DataTable
{
    using System;
    using System.Web.UI;
    using YUIAspNet;

    public class Paging : BaseDemoPage
    {
        protected YUIAspNet.DataTable dtStatic;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The chained assignment gives the table and its paginator the same page size; 40
            // total records at 5 per page make 8 pages, with 3 page links shown at a time.
            this.dtStatic.ResultsPerPage = this.dtStatic.Paginator.RowsPerPage = 5;
            this.dtStatic.Paginator.TotalRecords = 40;
            this.dtStatic.Paginator.UpdateOnChange = true;
            this.dtStatic.Paginator.Containers = new string[] { "pagStatic" };
            // The braced tokens in both templates are placeholders that the paginator fills in,
            // not string.Format arguments.
            this.dtStatic.Paginator.Template = "{PreviousPageLink} | {CurrentPageReport} | {PageLinks} | {NextPageLink}";
            this.dtStatic.Paginator.PageReportTemplate = "Records: {startRecord} - {endRecord} of {totalRecords}";
            this.dtStatic.Paginator.PageLinks = 3;
            RemoteDataSource source = new RemoteDataSource {
                DataUrl = new Uri("DummyDataTableHandler.asmx", UriKind.RelativeOrAbsolute)
            };
            source.AddColumn("id");
            source.AddColumn("name");
            this.dtStatic.Source = source;
        }
    }
}
