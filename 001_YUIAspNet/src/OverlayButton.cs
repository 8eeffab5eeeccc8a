/*
 * A menu-type button that builds a Panel with class yui-overlay, fills it from OverlayTemplate,
 * and hands the panel's ClientID to the client as the Overlay property. It adds container-core.css
 * to the Button's stylesheets.
 */
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using YUIAspNet.Common;

namespace YUIAspNet
{
    /// <summary>
    /// A menu button whose menu is an overlay holding the controls of OverlayTemplate; the client
    /// class is the Button's.
    /// </summary>
    [ToolboxItem(true)]
    [ParseChildren(true)]
    public class OverlayButton : Button
    {
        Panel _overlay = new Panel();

        public OverlayButton()
        {
            ButtonType = Common.ButtonType.Menu;
            // The client type name is the plain Button's.
            TypeName = "YUIAspNet.Button";
        }

        protected override void CreateChildControls()
        {
            // The fixed ID makes the panel's ClientID predictable, ending in _overlay.
            _overlay.ID = "overlay";
            _overlay.CssClass = "yui-overlay";
            Controls.Add(_overlay);
            // With no template the panel is still added and renders empty.
            if (OverlayTemplate != null) OverlayTemplate.InstantiateIn(_overlay);
            base.CreateChildControls();
        }

        protected override void RegisterStyleSheets()
        {
            base.RegisterStyleSheets();
            RegisterEmbeddedStylesheet("Dialog", "container-core.css");
        }

        protected override void RegisterClientInitialization()
        {
            base.RegisterClientInitialization();
            AddProperty("Overlay", _overlay.ClientID);
        }

        [TemplateInstance(TemplateInstance.Single)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ITemplate OverlayTemplate { get; set; }
    }
}
