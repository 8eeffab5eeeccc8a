/*
 * Code-behind for the Button skinning demo, declaring a Button and a SyntaxHighlighter, with no
 * load logic.
 */
using System;

namespace YUIAspNetDemo.Button
{
    public class Skinning : BaseDemoPage
    {
        protected YUIAspNet.Button btnClientSide;
        protected SharpPieces.Web.Controls.SyntaxHighlighter btnSkin;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
