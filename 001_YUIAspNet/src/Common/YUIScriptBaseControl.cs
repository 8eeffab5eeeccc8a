/*
 * Base class that turns an ASP.NET web control into a client-side YUI component managed by the
 * ASP.NET AJAX ScriptManager. On PreRender it demands a ScriptManager, registers itself as a
 * script control and descriptor source, adds the theme CSS class and lets the subclass register
 * stylesheets. The ScriptManager then pulls GetScriptReferences and GetScriptDescriptors. These
 * call the subclass hooks RegisterScriptReferences and RegisterClientInitialization, which fill
 * the shared ClientReferences, ClientProperties and ClientEvents collections through
 * AddScriptReference, AddProperty and AddEvent. Several settings can be overridden for the whole
 * application through appSettings keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace YUIAspNet.Common
{
    // http://yuilibrary.com/projects/yui2/wiki/Dynamic_Component_Loading
    // http://www.code-magazine.com/articles/article.aspx?quickid=0611091

    #region Base Control

    [ToolboxItem(false)]
    public abstract class YUIScriptBaseControl: WebControl, IScriptControl
    {
        // http://yuiblog.com/assets/pdf/cheatsheets/yui_2.8.pdf

        private const string ENABLESKINSGLOBAL = "YUIAspNet.EnableEmbeddedSkins";
        /// <summary>
        /// Like the skins key above, this appSettings value turns the feature off only when it is
        /// exactly the lowercase string "false"; any other value leaves the per-control setting in
        /// effect.
        /// </summary>
        private const string ENABLESSCRIPTSGLOBAL = "YUIAspNet.EnableEmbeddedScripts";
        private const string LOADSCRIPTMODEGLOBAL = "YUIAspNet.LoadScriptMode";
        /// <summary>
        /// When this appSettings key holds a non-empty value, YUI dependency scripts are loaded
        /// from that URL prefix instead of from embedded resources.
        /// </summary>
        private const string BASECDNPATH = "YUIAspNet.BaseCDNPath";

        /// <summary>
        /// Sentinel theme name; CurrentTheme2CssClass maps it to the standard YUI skin class below.
        /// </summary>
        public const string DEFAULTTHEME = "DefaultSkin";

        public const string YUITHEME_CSSCLASS = "yui-skin-sam";

        private ScriptManager _scriptManager;
        protected abstract void RegisterStyleSheets();
        protected abstract void RegisterClientInitialization();
        protected abstract void RegisterScriptReferences();
        private Boolean _enableEmbeddedScripts = true;
        private Boolean _enableEmbeddedSkins = true;
        /// <summary>
        /// The field starts as Minimized, but the constructor assigns Debug, so Debug is the
        /// effective per-control default unless appSettings overrides it.
        /// </summary>
        private ScriptMode _loadScriptMode = ScriptMode.Minimized;

        protected YUIScriptBaseControl()
            : this("span")
        { }

        /// <summary>
        /// Sets the defaults every subclass relies on. ControlKey becomes the runtime type name,
        /// which is the key used to resolve YUI dependencies. Controls implementing INotThemeable
        /// keep ThemeName null and skip all skin handling.
        /// </summary>
        protected YUIScriptBaseControl(string tagName)
            : base(tagName)
        {
            EnableAnimation = true;
            LoadScriptMode = ScriptMode.Debug;

            ClientProperties = new Dictionary<string, ClientProperty>();
            ClientEvents = new Dictionary<string, string>();
            ClientReferences = new List<ScriptReference>();

            ControlKey = this.GetType().Name;

            this.Init += YUIScriptBaseControl_Init;
            this.PreRender += YUIScriptBaseControl_PreRender;

            AutoInitialize = true;

            if(!(this is INotThemeable))
            {
                ThemeName = DEFAULTTHEME;
            }
        }

        void YUIScriptBaseControl_Init(object sender, EventArgs e)
        {
            // Forces child control creation during Init, so children exist before any later
            // lifecycle stage touches them.
            this.EnsureChildControls();
        }

        void YUIScriptBaseControl_PreRender(object sender, EventArgs e)
        {
            // In design mode ScriptManager registration is skipped, but the skin class and
            // stylesheets below are still applied.
            if(!DesignMode)
            {
                _scriptManager = ScriptManager.GetCurrent(Page);

                if(_scriptManager != null)
                {
                    _scriptManager.RegisterScriptControl<YUIScriptBaseControl>(this);
                    _scriptManager.RegisterScriptDescriptors(this);
                }
                else
                {
                    // Rendering fails outright without a ScriptManager, because script references
                    // and descriptors are only emitted through it.
                    throw new ApplicationException("You must have a ScriptManager on the page!");
                }
            }
            // http://yuilibrary.com/yui/docs/writing-skins.html
            if(EnableEmbeddedSkin && !(this is INotThemeable))
            {
                string themeName = CurrentTheme2CssClass();
                // A substring check, so the class is appended only once across repeated
                // PreRenders; an empty CssClass becomes " yui-skin-sam" for the default theme.
                if(CssClass.IndexOf(themeName) == -1)
                {
                    CssClass = CssClass + " " + CurrentTheme2CssClass();
                }
                RegisterStyleSheets();
            }
        }

        /// <summary>
        /// Maps the DefaultSkin sentinel to "yui-skin-sam"; any other theme name is used as the CSS
        /// class unchanged.
        /// </summary>
        protected string CurrentTheme2CssClass()
        {
            if(ThemeName == DEFAULTTHEME)
            {
                return YUITHEME_CSSCLASS;
            }
            return ThemeName;
        }

        public IEnumerable<ScriptDescriptor> GetScriptDescriptors()
        {
            // The client type is TypeName when a subclass sets it, otherwise the CLR full type
            // name, bound to the element with this ClientID.
            YUIControlDescriptor descriptor = new YUIControlDescriptor((TypeName ?? GetType().FullName), ClientID);

            if (!String.IsNullOrEmpty(OnClientBeforeInitialization))
            {
                descriptor.AddEvent("onBeforeInitialization", OnClientBeforeInitialization);
            }

            if (!String.IsNullOrEmpty(OnClientAfterInitialization))
            {
                descriptor.AddEvent("onAfterInitialization", OnClientAfterInitialization);
            }

            // The subclass hook runs before AutoInitialize is added and before the collections are
            // copied, so everything it adds ends up in the descriptor. Because AddProperty uses
            // Dictionary.Add, a subclass that adds "AutoInitialize" itself makes the next line
            // throw.
            RegisterClientInitialization();

            AddProperty("AutoInitialize", AutoInitialize);

            foreach(KeyValuePair<String, ClientProperty> prop in ClientProperties)
            {
                descriptor.AddProperty(prop.Key, prop.Value);
            }
            foreach(KeyValuePair<String, String> ev in ClientEvents)
            {
                descriptor.AddEvent(ev.Key, ev.Value);
            }
            // Only one descriptor is produced. Because this is an iterator, none of the work above
            // runs until the ScriptManager enumerates the result.
            yield return descriptor;
        }

        public IEnumerable<ScriptReference> GetScriptReferences()
        {
            // With embedded scripts enabled, YUI dependencies and then YUIAspNet.js go into the
            // list before the subclass adds its own references, so shared scripts load first.
            if (EnableEmbeddedScripts)
            {
                // yui dependencies
                foreach (ScriptReference script in GetDependingScriptReferences())
                {
                    ClientReferences.Add(script);
                }
                // yuiaspnet 
                AddScriptReference(new ScriptReference("YUIAspNet.EmbeddedScripts.YUIAspNet.js", this.GetType().Assembly.FullName));
            }
            RegisterScriptReferences();
            foreach(ScriptReference reference in ClientReferences)
            {
                yield return reference;
            }
        }

        protected void AddProperty(string name, object value)
        {
            AddProperty(name, value, false);
        }

        /// <summary>
        /// The parsed flag is stored with the value in ClientProperty. A name added twice throws
        /// ArgumentException from Dictionary.Add.
        /// </summary>
        protected void AddProperty(string name, object value, bool parsed)
        {
            ClientProperties.Add(name, new ClientProperty(value, parsed));
        }

        /// <summary>
        /// Each client event name may be added once; a duplicate throws ArgumentException.
        /// </summary>
        protected void AddEvent(string name, string jsHandler)
        {
            ClientEvents.Add(name, jsHandler);
        }

        protected void AddScriptReference(ScriptReference reference)
        {
            ClientReferences.Add(reference);
        }

        internal ScriptReference GetScriptReferenceFromScriptType(YUIScriptName yuiScriptName)
        {
            // Resolves one YUI script to a reference in the current LoadScriptMode, so appSettings
            // overrides apply here too.
            return new YUILibraryItem(yuiScriptName).GetScriptReference(LoadScriptMode);
        }

        protected static string BaseCDNPath
        {
            get
            {
                // Read from configuration on every access; null or empty selects embedded
                // resources.
                return ConfigurationManager.AppSettings[BASECDNPATH];
            }
        }

        protected IEnumerable<ScriptReference> GetDependingScriptReferences()
        {
            if (string.IsNullOrEmpty(BaseCDNPath))
            {
                // Without a CDN prefix, the resolver's references for this control key are passed
                // through unchanged.
                foreach (ScriptReference script in YUIScriptDependencyResolver.GetScriptDescriptors(ControlKey, LoadScriptMode, EnableAnimation))
                {
                    yield return script;
                }
            }
            else
            {
                foreach (ScriptReference script in YUIScriptDependencyResolver.GetScriptDescriptors(ControlKey, LoadScriptMode, EnableAnimation))
                {
                    StringBuilder filename = new StringBuilder();
                    // The embedded resource name becomes a CDN path. For example,
                    // "YUIAspNet.References.tabview.tabview.js" loses ".js" and the prefix, giving
                    // "tabview.tabview"; dots become slashes, giving "tabview/tabview", and ".js"
                    // is appended again. Replace removes every ".js", not only the suffix.
                    string scriptFileName = new StringBuilder(script.Name)
                        .Replace(".js", "")
                        .Replace("YUIAspNet.References.", "")
                        .Replace(".", "/")
                        .Replace("yahoodomevent", "yahoo-dom-event")
                        .Append(".js")
                        .ToString();
                    filename.AppendFormat("{0}{1}", "2.6.0/build/", scriptFileName);
                    // The base path is prepended verbatim, so it must end with a slash; the result
                    // is the base path, then "2.6.0/build/", then "tabview/tabview.js".
                    yield return new ScriptReference(filename.Insert(0, BaseCDNPath).ToString());
                }
            }
        }

        protected IDictionary<String, ClientProperty> ClientProperties
        {
            get;
            private set;
        }

        /// <summary>
        /// Javascript client event handlers.
        /// </summary>
        protected IDictionary<String, String> ClientEvents
        {
            get;
            private set;
        }

        /// <summary>
        /// Strongly-typed reference to an embedded JavaScript resource that implements something.
        /// </summary>
        protected IList<ScriptReference> ClientReferences
        {
            get;
            private set;
        }

        protected string ControlKey
        {
            get;
            set;
        }

        protected string TypeName
        {
            get;
            set;
        }

        protected string GetImageFromSkin(string controlName, string fileName)
        {
            if(controlName == null)
            {
                // With a null controlName the resource name has no control segment, so the image
                // is looked up directly under the theme folder.
                return this.Page.ClientScript.GetWebResourceUrl(this.GetType(), String.Format("YUIAspNet.EmbeddedSkins.{0}.{1}", ThemeName, fileName));
            }
            return this.Page.ClientScript.GetWebResourceUrl(this.GetType(), String.Format("YUIAspNet.EmbeddedSkins.{0}.{1}.{2}", ThemeName, controlName, fileName));
        }

        protected void RegisterEmbeddedStylesheet(string controlName, string fileName)
        {
            // avoid duplicate registration to the same link (default yui skin sam or with multiple controls of the same type)
            var embeddedCssUrlPath = String.Format("YUIAspNet.EmbeddedSkins.{0}.{1}.{2}", ThemeName, controlName, fileName);
            var url = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), embeddedCssUrlPath);
            // A link already in the header with the same URL means another control of this type,
            // or the same skin, has registered it, so nothing is added.
            foreach (Control control in this.Page.Header.Controls)
            {
                if (control is HtmlLink && ((HtmlLink)control).Href == url)
                {
                    return;
                }
            }
            var link = new HtmlLink();
            link.Href = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), embeddedCssUrlPath);
            link.Attributes["rel"] = "stylesheet";
            link.Attributes["type"] = "text/css";
            link.Attributes["media"] = "all";
            this.Page.Header.Controls.Add(link);
        }

        public bool EnableEmbeddedSkin
        {
            get
            {
                Boolean enableEmbeddedSkins = true;
                if (ConfigurationManager.AppSettings[ENABLESKINSGLOBAL] != null && ConfigurationManager.AppSettings[ENABLESKINSGLOBAL] == "false")
                    enableEmbeddedSkins = false;

                // The result is true only when both the per-control flag and the appSettings key
                // allow skins; either one set to false turns them off.
                return _enableEmbeddedSkins == false ? false : enableEmbeddedSkins;
            }
            set
            {
                _enableEmbeddedSkins = value;
            }
        }

        public Boolean EnableEmbeddedScripts
        {
            get
            {
                Boolean enableEmbeddedScripts = true;
                if (ConfigurationManager.AppSettings[ENABLESSCRIPTSGLOBAL] != null && ConfigurationManager.AppSettings[ENABLESSCRIPTSGLOBAL] == "false")
                    enableEmbeddedScripts = false;

                // The same rule as for skins: the per-control flag and the appSettings key must
                // both allow embedded scripts.
                return _enableEmbeddedScripts == false ? false : enableEmbeddedScripts;
            }
            set
            {
                _enableEmbeddedScripts = value;
            }
        }

        /// <summary>
        /// YUI features with jscript effects e.g tabview with animation
        /// </summary>
        public bool EnableAnimation
        {
            get;
            set;
        }

        public ScriptMode LoadScriptMode
        {
            get
            {
                ScriptMode scriptMode = _loadScriptMode;
                // A present appSettings value overrides the per-control setting and is parsed
                // case-insensitively; an unknown name makes Enum.Parse throw.
                if (ConfigurationManager.AppSettings[LOADSCRIPTMODEGLOBAL] != null)
                    scriptMode = (ScriptMode)Enum.Parse(typeof(ScriptMode), ConfigurationManager.AppSettings[LOADSCRIPTMODEGLOBAL], true);

                return scriptMode;
            }
            set
            {
                _loadScriptMode = value;
            }
        }

        /// <summary>
        /// Sets the JavaScript function that will be called before the component is created for initialization.
        /// </summary>
        /// <value>The on client before initialization.</value>
        public string OnClientBeforeInitialization
        {
            get;
            set;
        }

        /// <summary>
        /// Sets the JavaScript function that will be called after the component has finished initializing.
        /// </summary>
        /// <value>The on client on initialized.</value>
        public string OnClientAfterInitialization
        {
            get;
            set;
        }

        /// <summary>
        /// Virtual, so subclasses can supply their own theme; it is used both for the CSS class and
        /// for embedded skin resource names.
        /// </summary>
        public virtual string ThemeName
        {
            get;
            set;
        }

        /// <summary>
        /// Determines whether or the the client control should be created at pageload.
        /// Some control such as uploaders should not be created like this. 
        /// By default, controls are created on pageload.
        /// </summary>
        /// <value><c>true</c> if auto initialize; otherwise, <c>false</c>.</value>
        public bool AutoInitialize
        {
            get;
            set;
        }
    }

    #endregion

}
