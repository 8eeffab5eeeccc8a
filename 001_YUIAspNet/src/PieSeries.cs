/*
 * Chart series of type "pie" that names its data field, category field and label format.
 */
namespace YUIAspNet
{
    public class PieSeries : Series
    {
        public PieSeries()
           : base("pie")
        {
        }

        public string DataField { get; set; }
        public string CategoryField { get; set; }

        public string LabelFormat { get; set; }
    }
}
