/*
 * Answers an autocomplete query with the cultures whose English name starts with the query,
 * ignoring case, each returned as a row of English name and native name.
 */
using System.Globalization;
using YUIAspNet;

namespace YUIAspNetDemo.AutoComplete
{
    public class LanguageAutoCompleteHandler : BaseAutoCompleteHandler
    {
        public override LocalDataSource GetResults(string query, int maxItems, string autoCompleteCode)
        {
            LocalDataSource ds = new LocalDataSource();
            ds.AddColumn("lang");
            ds.AddColumn("langNative");

            foreach (CultureInfo c in CultureInfo.GetCultures(CultureTypes.AllCultures))
            {
                if (c.EnglishName.ToLower().StartsWith(query.ToLower()))
                {
                    ds.AddRow(c.EnglishName, c.NativeName);
                    // The count is checked only after a row is added, so a maxItems of 0 or less
                    // still returns one match.
                    if (ds.Count >= maxItems) break;
                }
            }

            return ds;
        }
    }
}
