/*
 * Renders a YUI log console into a child panel and passes its display options to a client-side
 * script. The Init handler creates the panel early, so it exists by PreRender and when its
 * ClientID is sent to the client. The PreRender handler copies the control's size and any offset
 * properties onto that panel. RegisterClientInitialization then sends the panel ID and the logger
 * options. The constructor sets defaults: draggable, footer shown, verbose, and 100 to 500
 * displayed messages.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using YUIAspNet.Common;
using System.Web.UI.WebControls;

namespace YUIAspNet
{
    [ToolboxItem(true), ParseChildren(true)]
    public class Logger : YUIScriptBaseControl, INamingContainer
    {
        #region Constructor

        /// <summary>
        /// Handlers are attached here so they run for every instance during the page lifecycle,
        /// without overriding the base lifecycle methods.
        /// </summary>
        public Logger()
        {
            Init += new EventHandler(Logger_Init);
            PreRender += new EventHandler(Logger_PreRender);
            Draggable = true;
            FooterEnabled = true;
            MaxDisplayMessageCount = 500;
            MinDisplayMessageCount = 100;
            Verbose = true;
        }
        #endregion

        #region Controls
        Panel _logContainer;
        #endregion


        #region Events Handling

        /// <summary>
        /// Runs at Init, before PreRender and before client initialization. Both of those read
        /// _logContainer, so this must happen first or they would meet a null panel.
        /// </summary>
        void Logger_Init(object sender, EventArgs e)
        {
            // Create LogContainer
            _logContainer = new Panel();
            _logContainer.ID = "log";
            Controls.Add(_logContainer);
        }

        /// <summary>
        /// Each offset is copied only when non-empty. For example, Top "10px" with Left "20px"
        /// gives top:10px; left:20px; position:absolute.
        /// </summary>
        void Logger_PreRender(object sender, EventArgs e)
        {
            _logContainer.Width = Width;
            _logContainer.Height = Height;
            if (!string.IsNullOrEmpty(Top)) _logContainer.Style.Add("top", Top);
            if (!string.IsNullOrEmpty(Bottom)) _logContainer.Style.Add("bottom", Bottom);
            if (!string.IsNullOrEmpty(Left)) _logContainer.Style.Add("left", Left);
            if (!string.IsNullOrEmpty(Right)) _logContainer.Style.Add("right", Right);
            // Absolute positioning is added only once at least one offset is in the panel's Style;
            // with no offsets set, the log panel stays in normal flow.
            if (_logContainer.Style.Count > 0) _logContainer.Style.Add("position", "absolute");
        }
        #endregion


        #region Registering Client Scripts
        protected override void RegisterStyleSheets()
        {
            RegisterEmbeddedStylesheet("Logger", "logger-skin.css");
        }

        protected override void RegisterClientInitialization()
        {
            // The client script attaches the console to this panel by its rendered ID.
            AddProperty("LogContainer", _logContainer.ClientID);
            AddProperty("FooterEnabled", FooterEnabled);
            AddProperty("Draggable", Draggable);
            AddProperty("IsCollapsed", IsCollapsed);
            AddProperty("IsPaused", IsPaused);
            AddProperty("NewestOnTop", NewestOnTop);
            // Sent as-is, with no check that the minimum stays below the maximum; the defaults are
            // 500 and 100.
            AddProperty("MaxDisplayMessageCount", MaxDisplayMessageCount);
            AddProperty("MinDisplayMessageCount", MinDisplayMessageCount);
            AddProperty("Verbose", Verbose);
        }
        #endregion


        #region Registering Scripts
        protected override void RegisterScriptReferences()
        {
            // register the class resource containing methods to be added to the client-side control
            AddScriptReference(new ScriptReference("YUIAspNet.Logger.Logger.js", GetType().Assembly.FullName));
        }
        #endregion


        #region Client Properties
        /// <summary>
        /// Use CSS to position the Logger instead.
        /// </summary>
        public string Top { get; set; }
        /// <summary>
        /// Use CSS to position the Logger instead.
        /// </summary>
        public string Left { get; set; }
        /// <summary>
        /// Use CSS to position the Logger instead.
        /// </summary>
        public string Right { get; set; }
        /// <summary>
        /// Use CSS to position the Logger instead.
        /// </summary>
        public string Bottom { get; set; }
        public bool Draggable { get; set; }
        public bool FooterEnabled { get; set; }
        public bool IsCollapsed { get; set; }
        public bool IsPaused { get; set; }
        public bool NewestOnTop { get; set; }
        public int MaxDisplayMessageCount { get; set; }
        public int MinDisplayMessageCount { get; set; }
        public bool Verbose { get; set; }
        #endregion
    }
}
