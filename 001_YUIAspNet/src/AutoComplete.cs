/*
 * Renders an autocomplete widget as a panel holding a text box, a results panel and a loading
 * image, and passes their client IDs and the configured options to a client-side script component.
 * The child controls are built in the constructor, attached to the control tree in the Init
 * handler, styled in the PreRender handler, and described to the client by
 * RegisterClientInitialization, which requires Source to be set. Client event handlers are passed
 * by name, and only when the matching OnClient property is non-empty. Setting Width resizes both
 * the control and the inner container.
 */
using System;
using System.Web.UI;
using System.ComponentModel;
using System.Web.UI.WebControls;

namespace YUIAspNet
{
    [ToolboxItem(true)]
    [ParseChildren(true)]
    public class AutoComplete : YUIAspNet.Common.YUIScriptBaseControl, INamingContainer
    {
        /// <summary>
        /// Outer panel that wraps the input, results panel and loading image. It receives the "
        /// yui-ac" CSS class and mirrors the Width property.
        /// </summary>
        Panel _autocompleteContainer;
        TextBox _input;
        Panel _resultContainer;
        Image _loadingImage;

        /// <summary>
        /// The child controls are created here rather than in Init so that setters such as Width,
        /// which can run before Init, already have a container to write to. Their fixed IDs keep
        /// the client IDs predictable inside this naming container.
        /// </summary>
        public AutoComplete()
        {
            Init += new EventHandler(AutoComplete_Init);
            PreRender += new EventHandler(AutoComplete_PreRender);
            this._autocompleteContainer = new Panel();
            this._autocompleteContainer.ID = "autocompleteContainer";
            this._input = new TextBox();
            this._input.ID = "input";
            this._resultContainer = new Panel();
            this._resultContainer.ID = "results";
            this._loadingImage = new Image();
            this._loadingImage.ID = "loading";
            // Only these three options get non-default starting values; every other option starts
            // at false, zero or null.
            this.MaxResultsDisplayed = 10;
            this.MinQueryLength = 1;
            this.QueryDelay = 0.2f;
        }

        /// <summary>
        /// Builds the child hierarchy. The container becomes this control's child, and the input,
        /// results panel and loading image become the container's children in that order, so they
        /// render in that order.
        /// </summary>
        void AutoComplete_Init(object sender, EventArgs e)
        {
            // create container
            Controls.Add(this._autocompleteContainer);
            _autocompleteContainer.Controls.Add(this._input);
            _autocompleteContainer.Controls.Add(this._resultContainer);
            _autocompleteContainer.Controls.Add(this._loadingImage);
            // Appends to any CSS class already set; with no class set the result is " yui-ac" with
            // a leading space.
            _autocompleteContainer.CssClass += " yui-ac";

            // With no explicit AutoCompleteCode, the control's server ID is sent to the client
            // instead.
            if (String.IsNullOrEmpty(this.AutoCompleteCode))
            {
                this.AutoCompleteCode = this.ID;
            }
        }

        void AutoComplete_PreRender(object sender, EventArgs e)
        {
            // An ImageUrl set by the page is kept; only an empty URL is replaced by the skin's
            // loading.gif.
            if (String.IsNullOrEmpty(this._loadingImage.ImageUrl))
            {
                this._loadingImage.ImageUrl = this.GetImageFromSkin(null, "loading.gif");
            }

            // The image starts hidden and is pinned absolutely to the right edge, 2px from the
            // top, so showing it does not shift the text box.
            this._loadingImage.Style.Add("display", "none");
            this._loadingImage.Style.Add("position", "absolute");
            this._loadingImage.Style.Add("right", "0px");
            this._loadingImage.Style.Add("top", "2px");
        }

        protected override void RegisterStyleSheets()
        {
            this.RegisterEmbeddedStylesheet("AutoComplete", "autocomplete-skin.css");
        }

        /// <summary>
        /// Each AddProperty call sends one named option to the client component. The child controls
        /// are referenced by ClientID so the script can find their elements.
        /// </summary>
        protected override void RegisterClientInitialization()
        {
            this.AddProperty("TextControl", this._input.ClientID);
            this.AddProperty("ResultContainer", this._resultContainer.ClientID);
            this.AddProperty("LoadingImage", this._loadingImage.ClientID);
            this.AddProperty("AllowBrowserAutocomplete", this.AllowBrowserAutocomplete);
            this.AddProperty("AlwaysShowContainer", this.AlwaysShowContainer);
            this.AddProperty("TypeAhead", this.TypeAhead);
            this.AddProperty("TypeAheadDelay", this.TypeAheadDelay);
            this.AddProperty("AnimateHorizontally", this.AnimateHorizontally);
            this.AddProperty("AnimateVertically", this.AnimateVertically);
            this.AddProperty("AnimationSpeed", this.AnimationSpeed);
            this.AddProperty("AutoHighlight", this.AutoHighlight);
            this.AddProperty("ForceSelection", this.ForceSelection);
            this.AddProperty("HighlightCssClass", this.HighlightCssClass);
            this.AddProperty("PreHighlightCssClass", this.PreHighlightCssClass);
            this.AddProperty("MaxResultsDisplayed", this.MaxResultsDisplayed);
            this.AddProperty("MinQueryLength", this.MinQueryLength);
            this.AddProperty("QueryDelay", this.QueryDelay);
            this.AddProperty("AutoCompleteCode", this.AutoCompleteCode);
            this.AddProperty("SupressInputUpdate", this.SupressInputUpdate);
            this.AddProperty("UseIFrame", this.UseIFrame);
            this.AddProperty("UseShadow", this.UseShadow);

            // Source is mandatory, and rendering stops with an exception when it is missing. The
            // source serializes itself and is passed with a true third argument, unlike the other
            // options.
            if (this.Source != null)
            {
                this.AddProperty("Source", this.Source.Serialize(), true);
            }
            else
            {
                throw new Exception("Source property not defined!");
            }

            // Each of these blocks registers a client handler only when a function name was given,
            // so unset events are left out of the client definition.
            if (!String.IsNullOrEmpty(this.OnClientDataRequested))
            {
                this.AddEvent("OnDataRequested", this.OnClientDataRequested);
            }

            if (!String.IsNullOrEmpty(this.OnClientDataRecieved))
            {
                this.AddEvent("OnDataRecieved", this.OnClientDataRecieved);
            }

            if (!String.IsNullOrEmpty(this.OnClientDataError))
            {
                this.AddEvent("OnDataError", this.OnClientDataError);
            }

            if (!String.IsNullOrEmpty(this.OnClientContainerExpand))
            {
                this.AddEvent("OnContainerExpand", this.OnClientContainerExpand);
            }

            if (!String.IsNullOrEmpty(this.OnClientContainerCollapse))
            {
                this.AddEvent("OnContainerCollapse", this.OnClientContainerCollapse);
            }

            if (!String.IsNullOrEmpty(this.OnClientItemSelected))
            {
                this.AddEvent("OnItemSelected", this.OnClientItemSelected);
            }

            if (!String.IsNullOrEmpty(this.OnClientTextboxLeave))
            {
                this.AddEvent("OnTextboxLeave", this.OnClientTextboxLeave);
            }

            if (!String.IsNullOrEmpty(this.OnClientTextboxFocus))
            {
                this.AddEvent("OnTextboxFocus", this.OnClientTextboxFocus);
            }

            if (!String.IsNullOrEmpty(this.OnClientTextboxKeyPressed))
            {
                this.AddEvent("OnTextboxKeyPressed", this.OnClientTextboxKeyPressed);
            }

            if (!String.IsNullOrEmpty(this.OnClientCustomFormat))
            {
                this.AddEvent("OnCustomFormat", this.OnClientCustomFormat);
            }
        }

        protected override void RegisterScriptReferences()
        {
            AddScriptReference(new ScriptReference("YUIAspNet.AutoComplete.AutoComplete.js", GetType().Assembly.FullName));
        }

        /// <summary>
        /// Keeps the outer width and the inner container width in step; the getter reads only the
        /// base value.
        /// </summary>
        public override Unit Width
        {
            get { return base.Width; }
            set { 
                base.Width = value;
                this._autocompleteContainer.Width = value;
            }
        }

        public bool AllowBrowserAutocomplete{ get;set; }
        public bool AlwaysShowContainer { get; set; }
        public bool TypeAhead { get; set; }
        public float TypeAheadDelay { get; set; }
        public bool AnimateHorizontally { get; set; }
        public bool AnimateVertically { get; set; }
        public float AnimationSpeed { get; set; }
        public bool AutoHighlight { get; set; }
        public bool ForceSelection { get; set; }
        public string HighlightCssClass { get; set; }
        public string PreHighlightCssClass { get; set; }
        public int MaxResultsDisplayed { get; set; }
        public int MinQueryLength { get; set; }
        public float QueryDelay { get; set; }
        public bool SupressInputUpdate { get; set; }
        public bool UseIFrame { get; set; }
        public bool UseShadow { get; set; }
        public string AutoCompleteCode { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DataSourceBase Source { get; set; }

        public string OnClientDataRequested { get; set; }
        public string OnClientDataRecieved { get; set; }
        public string OnClientDataError { get; set; }
        public string OnClientContainerExpand { get; set; }
        public string OnClientContainerCollapse { get; set; }
        public string OnClientItemSelected { get; set; }
        public string OnClientTextboxLeave { get; set; }
        public string OnClientTextboxFocus { get; set; }
        public string OnClientTextboxKeyPressed { get; set; }
        public string OnClientCustomFormat { get; set; }
    }
}
