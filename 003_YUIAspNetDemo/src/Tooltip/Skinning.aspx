<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Tooltip.Skinning" Title="Skinning" %>
<asp:Content ContentPlaceHolderID="head" runat="server">
    <style type="text/css">.yui-skin-sam .yui-tt.darkTip .bd { background: #333; color: #fff; border-color: #000; }</style>
</asp:Content>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Skinning</h2>
    <asp:Panel ID="pnl" runat="server">A panel</asp:Panel>
    <asp:Image ID="img1" runat="server" ImageUrl="data:image/gif;base64,R0lGODlhAQABAIAAAFyHsgAAACwAAAAAAQABAAACAkQBADs=" Width="60" Height="40" />
    <asp:TextBox ID="tb1" runat="server" />
    <YUIAspNet:Tooltip ID="ttip" runat="server" TargetControls="pnl,img1,tb1" Text="A tooltip with a skin of its own" CssClass="darkTip" />
</asp:Content>
