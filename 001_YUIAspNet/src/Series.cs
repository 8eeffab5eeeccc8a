/*
 * Chart series records: a fixed type string plus a display name and, for Cartesian series, x and y
 * fields.
 */
namespace YUIAspNet
{
    public abstract class Series
    {
        string _type = string.Empty;
        public Series(string type)
        {
            // Type has no setter, so the constructor is the only place it is set; the
            // parameterless CartesianSeries leaves it empty.
            _type = type;
        }

        public string Type
        {
            get { return _type; }
        }

        public string DisplayName { get; set; }
    }

    public class CartesianSeries : Series
    {
        public CartesianSeries() : base("")
        {
        }

        public CartesianSeries(string type) : base(type)
        {
        }


        public string XField { get; set; }

        public string YField { get; set; }
    }
}
