/*
 * Holds font, border and color for a tooltip; Font and Border are written as nested markup
 * elements because of InnerProperty persistence.
 */
using System.Drawing;
using System.Web.Script.Serialization;
using System.Web.UI;

namespace YUIAspNet
{
    public class TooltipStyle
    {

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ChartFont Font { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ChartBorder Border { get; set; }

        public Color Color { get; set; }
    }
}
