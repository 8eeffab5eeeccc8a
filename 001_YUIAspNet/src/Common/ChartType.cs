/*
 * Lists chart kinds, numbered from 0 in declared order, with Line as the default.
 */
namespace YUIAspNet.Common {
    public enum ChartType {
        
        Line,
        
        Bar,
        
        Pie,
        
        Column,
        
        StackedBar,
        
        StackedColumn,
    }
}
