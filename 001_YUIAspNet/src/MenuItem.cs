/*
 * Plain, serializable settings for one menu entry rather than a control, with nested Items and
 * Groups lists that markup fills as inner properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;

namespace YUIAspNet
{
    [Serializable, ParseChildren(true), ToolboxItem(false)]
    public class MenuItem
    {
        /// <summary>
        /// Enabled starts true and both lists start empty rather than null, so markup that sets
        /// none of them gets an enabled item whose lists can be read at once.
        /// </summary>
        public MenuItem()
        {
            Enabled = true;
            Items = new List<MenuItem>();
            Groups = new List<MenuGroup>();
        }

        public string Text { get; set; }
        public string Value { get; set; }
        public bool Selected { get; set; }
        public bool Checked { get; set; }
        public bool Enabled { get; set; }
        public string NavigateUrl { get; set; }
        public string Target { get; set; }
        public string CssClass { get; set; }
        public bool AutoPostback { get; set; }
        public string OnClientClick { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public List<MenuItem> Items { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public List<MenuGroup> Groups { get; set; }
    }
}
