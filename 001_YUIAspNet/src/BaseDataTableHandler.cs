/*
 * Serves a DataTable's page requests as JSON. ProcessRequest stores the paging and sort values on
 * the handler, then calls the subclass's GetData, which reads them from those properties, and
 * writes its serialized result.
 */
using System.Web;

namespace YUIAspNet
{
    /// <summary>
    /// Answers the DataTable's request (startIndex, results, sort) with GetData serialized.
    /// </summary>
    public abstract class BaseDataTableHandler : IHttpHandler
    {
        /// <summary>
        /// False makes ASP.NET use a fresh handler per request, so the per-request values held in
        /// the properties below are not shared between requests.
        /// </summary>
        public bool IsReusable
        {
            get { return false; }
        }

        public int StartIndex { get; set; }
        public int ResultsPerPage { get; set; }
        public string SortColumnKey { get; set; }

        public void ProcessRequest(HttpContext context)
        {
            var request = context.Request;
            int value;
            // Missing or non-numeric values fall back to start 0 and 10 rows; SortColumnKey stays
            // null when there is no sort value.
            StartIndex = int.TryParse(request["startIndex"], out value) ? value : 0;
            ResultsPerPage = int.TryParse(request["results"], out value) ? value : 10;
            SortColumnKey = request["sort"];
            context.Response.ContentType = "application/json";
            context.Response.Write(GetData().Serialize());
        }

        public abstract DataSourceBase GetData();
    }
}
