/*
 * Lists the kinds of button; Regular is 0, so it is the default.
 */
namespace YUIAspNet.Common {
    public enum ButtonType {
        
        Regular,
        
        Reset,
        
        Link,
        
        Checkbox,
        
        Menu,
        
        Split,
    }
}
