namespace YUIAspNet
{
    /// <summary>
    /// An axis of a chart; Type is YUI's axis type ("numeric", "time", "category").
    /// </summary>
    public class ChartAxis
    {
        public ChartAxis(string type)
        {
            Type = type;
        }

        public string Type { get; private set; }
        public bool SnapToUnits { get; set; }
    }

    public class NumericAxis : ChartAxis
    {
        public NumericAxis()
            : base("numeric")
        {
        }

        /// <summary>
        /// Label format, {0} is the value, e.g. "EUR {0}".
        /// </summary>
        public string Format { get; set; }
        public float? Minimum { get; set; }
        public float? Maximum { get; set; }
        public bool AlwaysShowZero { get; set; }
        public bool EnableStacking { get; set; }
    }

    /// <summary>
    /// Font style of YUI charts (name, color, size, bold, italic, underline).
    /// </summary>
    public class ChartFont
    {
        public string Name { get; set; }
        public System.Drawing.Color Color { get; set; }
        public int Size { get; set; }
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool Underline { get; set; }
    }
}
