/*
 * Base user control that exposes the text and type of a wrapped Button, with subclasses supplying
 * that Button by overriding the Button property.
 */
using System;
using YUIAspNet;
using YUIAspNet.Common;

namespace YUIAspNetDemo.Button.UserControls
{
    public class BaseUC : System.Web.UI.UserControl
    {
        public string ButtonText
        {
            get { return Button.Text; }
            set { Button.Text = value; }
        }

        public ButtonType ButtonType
        {
            get { return Button.ButtonType; }
            set
            {
                // Only Split and Menu are accepted; any other type throws before the Button is
                // changed.
                if (!(value == ButtonType.Split || value == ButtonType.Menu))
                    throw new ArgumentException("Value canot be other than Split or Menu!");

                Button.ButtonType = value;
            }
        }

        public virtual YUIAspNet.Button Button
        {
            // Returns null here, so ButtonText and ButtonType depend on a subclass override to
            // reach a Button.
            get { return null; }
        } 
    }
}
