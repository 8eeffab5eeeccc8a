/*
 * Answers autocomplete queries with generated results: after blocking the request thread for three
 * seconds, it returns maxItems rows, each the query text followed by its index.
 */
namespace YUIAspNetDemo.AutoComplete
{
    using System.Threading;
    using System.Web;
    using System.Web.Script.Services;
    using System.Web.Services;
    using YUIAspNet;

    public class DummyAutoCompleteHandler : BaseAutoCompleteHandler
    {
        public override LocalDataSource GetResults(string query, int maxItems, string autoCompleteCode)
        {
            Thread.Sleep(3000);
            LocalDataSource source = new LocalDataSource();
            source.AddColumn("value");
            // With query "ab" and maxItems 3 the rows are ab0, ab1 and ab2; a maxItems of zero or
            // less returns an empty source.
            for (int i = 0; i < maxItems; i++)
            {
                source.AddRow(query + i);
            }
            return source;
        }
    }
}
