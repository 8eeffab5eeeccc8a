/*
 * Builds a YUI layout from its LayoutUnit children. Parsing keeps only those units, and
 * RegisterClientInitialization describes each one for the layout script: position, element ids,
 * sizes and behaviour flags. These go out with FullPage and the manager's own size.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using YUIAspNet.Common;

namespace YUIAspNet
{
    /// <summary>
    /// Sent lower-case as each unit's position, so Center becomes center.
    /// </summary>
    public enum LayoutPosition
    {
        Top,
        Right,
        Bottom,
        Left,
        Center
    }

    /// <summary>
    /// YUI Layout over the LayoutUnits declared inside it, on the whole page (FullPage) or on its
    /// own element; a manager inside a unit nests in that unit.
    /// </summary>
    [ToolboxItem(true)]
    [ParseChildren(false)]
    public class LayoutManager : YUIScriptBaseControl, INamingContainer
    {
        public LayoutManager()
            : base("div")
        {
        }

        public bool FullPage { get; set; }

        protected override void AddParsedSubObject(object obj)
        {
            // Other parsed content, including literal text between units, is dropped and never
            // rendered.
            if (obj is LayoutUnit) Controls.Add((LayoutUnit)obj);
        }

        protected override void RegisterStyleSheets()
        {
            RegisterEmbeddedStylesheet("LayoutManager", "layout.css");
            RegisterEmbeddedStylesheet("LayoutManager", "resize.css");
        }

        protected override void RegisterClientInitialization()
        {
            var units = new List<object>();
            foreach (Control c in Controls)
            {
                var u = c as LayoutUnit;
                // Child controls that are not units, such as ones added in code, are skipped.
                if (u == null) continue;
                // Header, body and footer ids are sent only for templates that were set; the rest
                // go as null. dataSrc carries the unit's DataUrl.
                units.Add(new
                {
                    position = u.Position.ToString().ToLowerInvariant(),
                    id = u.ClientID,
                    header = u.HeaderTemplate == null ? null : u.Header.ClientID,
                    body = u.ContentTemplate == null ? null : u.Content.ClientID,
                    footer = u.FooterTemplate == null ? null : u.Footer.ClientID,
                    width = u.Width, minWidth = u.MinWidth, maxWidth = u.MaxWidth,
                    height = u.Height, minHeight = u.MinHeight, maxHeight = u.MaxHeight,
                    animate = u.Animate, close = u.Close, collapse = u.Collapse, collapseSize = u.CollapseSize,
                    dataSrc = u.DataUrl, resize = u.Resize, scroll = u.Scroll, zIndex = u.ZIndex
                });
            }
            AddProperty("Units", units);
            AddProperty("FullPage", FullPage);
            // Empty sizes are sent as null.
            AddProperty("Width", Width.IsEmpty ? null : Width.ToString());
            AddProperty("Height", Height.IsEmpty ? null : Height.ToString());
        }

        protected override void RegisterScriptReferences()
        {
            AddScriptReference(new ScriptReference("YUIAspNet.LayoutManager.LayoutManager.js", GetType().Assembly.FullName));
        }
    }
}
