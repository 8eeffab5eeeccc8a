/*
 * Lists menu kinds; Dynamic, being 0, is what an unset field holds.
 */
namespace YUIAspNet.Common {
    public enum MenuType {
        
        Dynamic,
        
        Vertical,
        
        Horizontal,
        
        Context,
    }
}
