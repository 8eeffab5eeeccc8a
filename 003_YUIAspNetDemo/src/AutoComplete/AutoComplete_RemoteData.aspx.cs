/*
 * Points the autocomplete control at a remote data source with one column, lang, whose results
 * come from LanguageHandler.asmx.
 */
namespace YUIAspNetDemo.AutoComplete
{
    using System;
    using System.Web.UI;
    using YUIAspNet;

    public class AutoComplete_RemoteData : BaseDemoPage
    {
        protected YUIAspNet.AutoComplete autoComplete;

        protected void Page_Load(object sender, EventArgs e)
        {
            RemoteDataSource source = new RemoteDataSource();
            source.AddColumn("lang");
            // RelativeOrAbsolute lets the Uri hold this relative path; an absolute-only Uri would
            // throw on it.
            source.DataUrl = new Uri("LanguageHandler.asmx", UriKind.RelativeOrAbsolute);
            this.autoComplete.Source = source;
        }
    }
}
