namespace YUIAspNet.Common
{
    /// <summary>
    /// Marks a control that takes no skin: its ThemeName stays null and PreRender adds no skin class
    /// or stylesheet.
    /// </summary>
    public interface INotThemeable
    {
    }
}
