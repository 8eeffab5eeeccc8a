<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Slider" Title="Slider" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Vertical and horizontal slider</h2>
    <script type="text/javascript">function showValue(sender, value) { $get("sliderValue").innerHTML = value; }</script>
    <p>Value: <span id="sliderValue"></span></p>
    <div><YUIAspNet:Slider ID="verticalSlider" runat="server" MaxValue="100" IncrementSize="10" IncrementFactor="2" OnClientChange="showValue" /></div>
    <div><YUIAspNet:Slider ID="horizSlider" runat="server" Orientation="Horizontal" MinValue="-50" MaxValue="50" InitialValue="0" IncrementFactor="2" OnClientChange="showValue" /></div>
</asp:Content>
