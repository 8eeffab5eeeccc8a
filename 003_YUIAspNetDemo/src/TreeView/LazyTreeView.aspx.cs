/*
 * Tree view demo that declares a tree, a button and a script manager proxy, with no server code on
 * load.
 */
namespace YUIAspNetDemo.TreeView
{
    using System;
    using System.Web.UI;
    using YUIAspNet;

    public class LazyTreeView : BaseDemoPage
    {
        protected YUIAspNet.Button btn;
        protected YUIAspNet.TreeView lazyTree;
        protected ScriptManagerProxy scriptProxy;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
