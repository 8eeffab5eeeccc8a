namespace YUIAspNet
{
    /// <summary>
    /// Marker for a column's cell format; the client picks the formatter by the format's class
    /// name.
    /// </summary>
    public interface IDataTableFormat
    {
    }

    public class CurrencyFormat : IDataTableFormat
    {
        public string Prefix { get; set; }
        public int DecimalPlaces { get; set; }
    }

    /// <summary>
    /// {0} in Template stands for the cell value.
    /// </summary>
    public class TemplateFormat : IDataTableFormat
    {
        public string Template { get; set; }
    }
}
