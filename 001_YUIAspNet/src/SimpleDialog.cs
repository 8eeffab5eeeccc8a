/*
 * Declares a dialog variant that loads both the base dialog script and its own embedded script.
 */
using System.Web.UI;

namespace YUIAspNet
{
    [ParseChildren(true)]
    [System.ComponentModel.ToolboxItem(true)]
    public class SimpleDialog : Dialog
    {
        /// <summary>
        /// The base method is not called, so Dialog.js is listed here before SimpleDialog.js.
        /// </summary>
        protected override void RegisterScriptReferences()
        {
            AddScriptReference(new ScriptReference("YUIAspNet.Dialog.Dialog.js", GetType().Assembly.FullName));
            AddScriptReference(new ScriptReference("YUIAspNet.SimpleDialog.SimpleDialog.js", GetType().Assembly.FullName));
        }
    }
}
