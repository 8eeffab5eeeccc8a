/*
 * Lists script modes, numbered 0 to 2, plus one alias name.
 */
namespace YUIAspNet.Common {
    public enum ScriptMode {
        
        Raw,
        
        Debug,
        
        Minimized,
        
        /// <summary>
        /// Release shares value 0 with Raw, so the two compare equal and ToString may print either
        /// name.
        /// </summary>
        Release = Raw,
    }
}
