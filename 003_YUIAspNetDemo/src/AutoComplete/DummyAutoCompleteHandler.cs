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
            Thread.Sleep(0xbb8);
            LocalDataSource source = new LocalDataSource();
            source.AddColumn("value");
            for (int i = 0; i < maxItems; i++)
            {
                source.AddRow(new object[] { query + i });
            }
            return source;
        }
    }
}
