/*
 * Turns an AutoComplete HTTP request into a JSON response. The request values are read and
 * defaulted, then handed to the subclass's GetResults, and the LocalDataSource it returns is
 * serialized into the body.
 */
using System.Web;

namespace YUIAspNet
{
    /// <summary>
    /// Answers the client AutoComplete's request (query, maxItems, autoCompleteCode) with the
    /// serialized results.
    /// </summary>
    public abstract class BaseAutoCompleteHandler : IHttpHandler
    {
        public bool IsReusable
        {
            get { return false; }
        }

        public void ProcessRequest(HttpContext context)
        {
            var request = context.Request;
            int maxItems;
            // A missing or non-numeric maxItems gives 10. A missing query is passed as empty, and
            // a missing autoCompleteCode as null.
            if (!int.TryParse(request["maxItems"], out maxItems)) maxItems = 10;
            context.Response.ContentType = "application/json";
            context.Response.Write(GetResults(request["query"] ?? "", maxItems, request["autoCompleteCode"]).Serialize());
        }

        public abstract LocalDataSource GetResults(string query, int maxItems, string autoCompleteCode);
    }
}
