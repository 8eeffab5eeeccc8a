/*
 * Produces the design-time preview of a button by writing an embedded PNG to a file named after
 * the control's ClientID in the application data folder, then returning an img tag that points at
 * that file path.
 */
using System;
using System.ComponentModel;
using System.Web.UI.Design;
using System.IO;
using System.Drawing;
using System.Web.UI;
using System.Drawing.Imaging;

namespace YUIAspNet
{
	public class ButtonDesigner: ControlDesigner
	{
		public override string GetDesignTimeHtml()
		{
			var stream = this.GetType().Assembly.GetManifestResourceStream("YUIAspNet.Design.regularButton.png");
			var image = Image.FromStream(stream);

			var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), (this.Component as Control).ClientID);
			path += ".png";
			image.Save(path, ImageFormat.Png);
			image.Dispose();
			stream.Dispose();

			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "<img src='{0}' />", path);
		}
	}
}
