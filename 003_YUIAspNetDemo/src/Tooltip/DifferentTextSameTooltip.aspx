<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Tooltip.DifferentTextSameTooltip" Title="Different text" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>One tooltip, different texts</h2>
    <p><a id="first" href="#" title="The first link's own text">First</a> <a id="second" href="#" title="The second link's own text">Second</a></p>
    <YUIAspNet:Tooltip ID="ttip" runat="server" TargetControls="first,second" />
</asp:Content>
