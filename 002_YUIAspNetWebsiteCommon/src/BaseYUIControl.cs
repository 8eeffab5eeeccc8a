/*
 * Base class for site user controls that each describe one YUI control. The name passed to the
 * constructor supplies the display name, a lowercase code and the page title.
 */
namespace YUIAspNet.Website.Common
{
    using System;
    using System.Web.UI;

    public class BaseYUIControl : UserControl, IYUIControl
    {
        protected string _controlName;

        public BaseYUIControl(string controlName)
        {
            this._controlName = controlName;
        }

        public virtual string ControlCode
        {
            get
            {
                // Lowercased form of the name, for example "DataTable" becomes "datatable".
                return this._controlName.ToLower();
            }
        }

        public virtual string Name
        {
            get
            {
                return this._controlName;
            }
        }

        public virtual string PageTitle
        {
            get
            {
                return "YUIAsp.Net Controls : " + this._controlName;
            }
        }
    }
}
