using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;

namespace YUIAspNet
{
	[ParseChildren(true)]
	[ToolboxItem(false)]
	public class TabItem: Panel
	{
       
		public TabItem()
	    {
			// Child controls are built at Init so template content exists before view state and
			// postback data are loaded.
			Init += new EventHandler(TabItem_Init);
		}      
       
		void TabItem_Init(object sender, EventArgs e)
		{
			EnsureChildControls();
		}

        protected override void CreateChildControls()
        {                        
                // Template content is wrapped in one plain Control so it sits as a single child
                // ahead of any controls the base adds.
                if (this.ContentTemplate != null)
                {
                    Control control = new Control();
                    this.ContentTemplate.InstantiateIn(control);
                    Controls.Add(control);
                }
                base.CreateChildControls();
        }        
        
        
        /// <summary>
		/// Gets or sets the template used
		/// as the content for the tab.
		/// </summary>
		[TemplateInstance(TemplateInstance.Single)]
		[Browsable(false)]
		[MergableProperty(false)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public ITemplate ContentTemplate { get; set; }

		/// <summary>
		/// Gets or sets the text for the tab. 
		/// </summary>
		public string Text { get; set;}

        /// <summary>
		/// Gets or sets the description for the tab.
		/// </summary>
        public string Content { get; set; }

		/// <summary>
		/// Gets or sets the URL to load the content for the tab from.
		/// </summary>
		public string ContentUrl { get; set; }

		/// <summary>
		/// Gets or sets whether or not the tab is selected by default.
		/// </summary>
		public bool Active { get; set; }
	}
}
