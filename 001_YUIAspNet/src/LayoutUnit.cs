/*
 * Renders a div that builds up to three panels from markup templates and exposes numeric and
 * boolean layout options as plain properties. The panels are created in the constructor, so
 * Header, Content and Footer are never null. They are added to the control tree only when their
 * template is set. The Init handler copies Width and Height from attributes and then forces
 * CreateChildControls, so the templates are instantiated during Init.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace YUIAspNet
{
    /// <summary>
    /// ParseChildren(true) makes nested markup elements set properties such as the templates,
    /// instead of being added as child controls.
    /// </summary>
    [ParseChildren(true)]
    [ToolboxItem(false)]
    public class LayoutUnit : WebControl, INamingContainer
    {
        Panel _pnlHeader;
        Panel _pnlContent;
        Panel _pnlFooter;

        public LayoutUnit()
            : base("div")
        {
            this.Init += LayoutUnit_Init;
            _pnlHeader = new Panel();
            _pnlFooter = new Panel();
            _pnlContent = new Panel();
        }

        public Panel Header
        {
            get { return _pnlHeader; }
        }

        public Panel Content
        {
            get { return _pnlContent; }
        }

        public Panel Footer
        {
            get { return _pnlFooter; }
        }

        protected override void CreateChildControls()
        {
            // Each panel is added to Controls before its template is instantiated, and it gets a
            // fixed ID that this naming container prefixes on the client.
            if (HeaderTemplate != null)
            {
                _pnlHeader.ID = "top";
                this.Controls.Add(_pnlHeader);
                HeaderTemplate.InstantiateIn(_pnlHeader);
                // The header panel is rendered hidden and is still present in the output.
                _pnlHeader.Style.Add("display", "none");
            }

            if (ContentTemplate != null)
            {
                _pnlContent.ID = "content";
                this.Controls.Add(_pnlContent);
                ContentTemplate.InstantiateIn(_pnlContent);
            }

            if (FooterTemplate != null)
            {
                _pnlFooter.ID = "footer";
                this.Controls.Add(_pnlFooter);
                FooterTemplate.InstantiateIn(_pnlFooter);
            }

            base.CreateChildControls();
        }

        /// <summary>
        /// Runs at Init, so the templates are built before later lifecycle stages.
        /// </summary>
        void LayoutUnit_Init(object sender, System.EventArgs e)
        {
            // Mono's page parser cannot choose between these int Width/Height and WebControl's
            // Unit ones, and keeps the markup values as attributes.
            if (Attributes["Width"] != null) Width = int.Parse(Attributes["Width"]);
            // int.Parse throws a FormatException on a value such as "200px"; Width or Height stays
            // 0 when its attribute is absent.
            if (Attributes["Height"] != null) Height = int.Parse(Attributes["Height"]);
            this.EnsureChildControls();
        }

        [TemplateInstance(TemplateInstance.Single)]
        [Browsable(false)]
        [MergableProperty(false)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ITemplate ContentTemplate { get; set; }

        [MergableProperty(false)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateInstance(TemplateInstance.Single)]
        [Browsable(false)]
        public ITemplate HeaderTemplate { get; set; }

        [TemplateInstance(TemplateInstance.Single)]
        [MergableProperty(false)]
        [Browsable(false)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ITemplate FooterTemplate { get; set; }

        // options
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }

        public int Height { get; set; }
        public int MinHeight { get; set; }
        public int MaxHeight { get; set; }
        public bool Animate { get; set; }
        public bool Close { get; set; }
        public bool Collapse { get; set; }
        public int CollapseSize { get; set; }
        public string DataUrl { get; set; }
        public LayoutPosition Position { get; set; }
        public bool Resize { get; set; }
        public bool? Scroll { get; set; }
        public int ZIndex { get; set; }
    }

    public class Toolbar
    {
        public List<Button> Buttons { get; set; }

        public void AddButton()
        {
        }
    }
}
