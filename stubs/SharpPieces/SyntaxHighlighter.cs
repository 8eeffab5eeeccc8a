// Stand-in for SharpPieces.Web.Controls.SyntaxHighlighter, an outside control no registry serves:
// it shows its code text, HTML-encoded, in a <pre>, and does no highlighting.
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SharpPieces.Web.Controls
{
    [ParseChildren(false)]
    public class SyntaxHighlighter : WebControl
    {
        public SyntaxHighlighter()
            : base(HtmlTextWriterTag.Pre)
        {
        }

        /// <summary>
        /// The code shown; markup between the tags is taken as the code when this is not set.
        /// </summary>
        [PersistenceMode(PersistenceMode.EncodedInnerDefaultProperty)]
        public string Text { get; set; }

        public string Language { get; set; }

        protected override void AddParsedSubObject(object obj)
        {
            var literal = obj as LiteralControl;
            if (literal != null) Text += literal.Text;
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.WriteEncodedText(Text ?? "");
        }
    }
}
