<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Button.ButtonTypeLink" Title="Link buttons" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Link buttons</h2>
    <YUIAspNet:Button ID="btnLink" runat="server" ButtonType="Link" Text="Button demos" NavigateUrl="~/Button/default.aspx" />
    <YUIAspNet:Button ID="btnCustomHtml" runat="server" ButtonType="Link" Text="<b>Home</b> <i>page</i>" NavigateUrl="~/Default.aspx" />
</asp:Content>
