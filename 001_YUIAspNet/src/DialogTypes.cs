namespace YUIAspNet
{
    public enum DialogIcon
    {
        None,
        Alarm,
        Block,
        Help,
        Info,
        Tip,
        Warning
    }

    /// <summary>
    /// Sent lower-case as the YUI container's underlay option.
    /// </summary>
    public enum Underlay
    {
        None,
        Shadow,
        Matte
    }

    /// <summary>
    /// Handler is a client function (name or expression) run when the button is clicked.
    /// </summary>
    public class DialogButton
    {
        public string Text { get; set; }
        public string Handler { get; set; }
        public bool IsDefault { get; set; }
    }

    /// <summary>
    /// YUI container effect: Type is the name of a YAHOO.widget.ContainerEffect (FADE, SLIDE),
    /// Duration in seconds.
    /// </summary>
    public class ContainerEffect
    {
        public string Type { get; set; }
        public float Duration { get; set; }
    }
}
