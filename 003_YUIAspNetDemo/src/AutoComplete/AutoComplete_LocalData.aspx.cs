/*
 * Fills the page's autocomplete control with a fixed in-memory list: one column named Items and
 * four rows, so the suggestions are built in the page itself.
 */
namespace YUIAspNetDemo.AutoComplete
{
    using System;
    using System.Web.UI;
    using YUIAspNet;

    public class AutoComplete_LocalData : BaseDemoPage
    {
        protected YUIAspNet.AutoComplete autoCompleteLocal;

        protected void Page_Load(object sender, EventArgs e)
        {
            LocalDataSource source = new LocalDataSource();
            source.AddColumn("Items");
            source.AddRow("test");
            source.AddRow("test 1");
            source.AddRow("test 2");
            source.AddRow("test 3");
            this.autoCompleteLocal.Source = source;
        }
    }
}
