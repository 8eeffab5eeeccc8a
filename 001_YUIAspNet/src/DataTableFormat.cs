/*
 * Data table column formats: numbers with decimal places and a thousands separator, and dates with
 * a pattern.
 */
namespace YUIAspNet
{
    public class NumberFormat : IDataTableFormat
    {
        public int DecimalPlaces { get; set; }
        public string ThousandsSeparator { get; set; }
    }
    public class DateFormat : IDataTableFormat
    {

        public DateFormat()
        {
            // The default pattern is month/day/year.
            Format = "%m/%d/%Y";

        }
        public string Format { get; set; }
    }
}
