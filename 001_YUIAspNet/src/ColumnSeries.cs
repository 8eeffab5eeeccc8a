/*
 * Cartesian chart series preset to the "column" series type.
 */
namespace YUIAspNet
{
    public class ColumnSeries : CartesianSeries
    {
        public ColumnSeries()
           : base("column")
        {
        }

        
    }
}
