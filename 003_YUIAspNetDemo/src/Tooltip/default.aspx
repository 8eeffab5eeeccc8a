<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Tooltip.Default" Title="Tooltip" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Tooltip</h2>
    <asp:Panel ID="pnl" runat="server">A panel</asp:Panel>
    <asp:Image ID="img1" runat="server" ImageUrl="data:image/gif;base64,R0lGODlhAQABAIAAAFyHsgAAACwAAAAAAQABAAACAkQBADs=" Width="60" Height="40" />
    <asp:TextBox ID="tb1" runat="server" />
    <YUIAspNet:Tooltip ID="ttip" runat="server" TargetControls="pnl,img1,tb1" Text="One tooltip over a panel, an image and a text box" />
</asp:Content>
