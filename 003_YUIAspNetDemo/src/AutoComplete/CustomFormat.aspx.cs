/*
 * Binds the autocomplete control to LanguageHandler.asmx with two declared columns, lang and
 * langNative, so each result row carries both fields for the page's custom display.
 */
namespace YUIAspNetDemo.AutoComplete
{
    using System;
    using System.Web.UI;
    using YUIAspNet;

    public class CustomFormat : BaseDemoPage
    {
        protected YUIAspNet.AutoComplete autoComplete;

        protected void Page_Load(object sender, EventArgs e)
        {
            RemoteDataSource source = new RemoteDataSource();
            source.AddColumn("lang");
            source.AddColumn("langNative");
            source.DataUrl = new Uri("LanguageHandler.asmx", UriKind.RelativeOrAbsolute);
            this.autoComplete.Source = source;
        }
    }
}
