/*
 * Lists slider layouts; Vertical is 0 and the default, and Dual is 2.
 */
namespace YUIAspNet.Common {
    public enum SliderOrientation {
        
        Vertical,
        
        Horizontal,
        
        Dual,
    }
}
