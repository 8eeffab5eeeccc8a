<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.VerticalSlider" Title="Vertical slider" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Vertical slider</h2>
    <script type="text/javascript">function showValue(sender, value) { $get("sliderValue").innerHTML = value; }</script>
    <p>Value: <span id="sliderValue"></span></p>
    <YUIAspNet:Slider runat="server" MaxValue="20" IncrementFactor="10" OnClientChange="showValue" />
</asp:Content>
