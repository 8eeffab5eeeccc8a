/*
 * Contract for a control's code and page title, implemented by BaseYUIControl.
 */
namespace YUIAspNet.Website.Common
{
    internal interface IYUIControl
    {
        string ControlCode { get; }

        string PageTitle { get; }
    }
}
