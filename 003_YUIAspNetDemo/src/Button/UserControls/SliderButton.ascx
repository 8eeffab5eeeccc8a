<%@ Control Language="C#" Inherits="YUIAspNetDemo.Button.UserControls.SliderButton" %>
<YUIAspNet:OverlayButton runat="server" Text="Volume">
    <OverlayTemplate><YUIAspNet:Slider runat="server" Orientation="Horizontal" IncrementFactor="2" /></OverlayTemplate>
</YUIAspNet:OverlayButton>
