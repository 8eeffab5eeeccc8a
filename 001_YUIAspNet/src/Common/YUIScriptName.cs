/*
 * Numbers script identifiers by their position in the list, visible only inside this assembly.
 */
namespace YUIAspNet.Common {
    internal enum YUIScriptName {
        
        /// <summary>
        /// Unknown is 0, so a default or never-set value reads as Unknown rather than a real
        /// script.
        /// </summary>
        Unknown,
        
        Yahoo,
        
        Dom,
        
        Json,
        
        Animation,
        
        Event,
        
        Element,
        
        Logger,
        
        YahooDomEvent,
        
        DragDrop,
        
        Slider,
        
        ColorPicker,
        
        Container,
        
        Button,
        
        TreeView,
        
        TabView,
        
        Menu,
        
        Calendar,
        
        DataSource,
        
        AutoComplete,
        
        Carousel,
        
        Charts,
        
        DataTable,
        
        ImageCropper,
        
        Paginator,
        
        RichTextEditor,
        
        Uploader,
        
        Connection,
        
        Layout,
        
        /// <summary>
        /// New members belong after this one, since inserting earlier shifts the number of every
        /// later member wherever numbers are stored or compared.
        /// </summary>
        Resize,
    }
}
