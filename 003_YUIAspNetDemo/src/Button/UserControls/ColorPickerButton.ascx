<%@ Control Language="C#" Inherits="YUIAspNetDemo.Button.UserControls.ColorPickerButton" %>
<YUIAspNet:OverlayButton ID="cpBtn" runat="server">
    <OverlayTemplate><YUIAspNet:ColorPicker ID="cp" runat="server" /></OverlayTemplate>
</YUIAspNet:OverlayButton>
