/*
 * Lists tab strip placements, numbered 0 for Top to 3 for Bottom.
 */
namespace YUIAspNet.Common {
    public enum TabOrientation {
        
        Top,
        
        Left,
        
        Right,
        
        Bottom,
    }
}
