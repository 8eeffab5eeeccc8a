/*
 * Turns each comma-separated server ID in TargetControls into a ClientID through the naming
 * container. It sends the client those targets, the Text, and CssClass as ClassName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using YUIAspNet.Common;

namespace YUIAspNet
{
    /// <summary>
    /// YUI Tooltip over the controls named in TargetControls (server IDs, comma separated); with
    /// no Text each target shows its own title.
    /// </summary>
    [ToolboxItem(true)]
    public class Tooltip : YUIScriptBaseControl
    {
        public string Text { get; set; }
        public string TargetControls { get; set; }

        protected override void RegisterStyleSheets()
        {
            RegisterEmbeddedStylesheet("Tooltip", "container.css");
        }

        protected override void RegisterClientInitialization()
        {
            var targets = new List<string>();
            // A null or empty TargetControls sends an empty target list.
            if (!String.IsNullOrEmpty(TargetControls))
            {
                foreach (var id in TargetControls.Split(','))
                {
                    // Each ID is trimmed, so "pnl, img1" looks up "img1". An ID not found in the
                    // naming container is passed on as written, trimmed, instead of a ClientID.
                    var target = NamingContainer.FindControl(id.Trim());
                    targets.Add(target != null ? target.ClientID : id.Trim());
                }
            }
            AddProperty("Text", Text);
            AddProperty("Targets", targets);
            AddProperty("ClassName", CssClass);
        }

        protected override void RegisterScriptReferences()
        {
            AddScriptReference(new ScriptReference("YUIAspNet.Tooltip.Tooltip.js", GetType().Assembly.FullName));
        }
    }
}
