<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.DataTable.FixedHeader" Title="Fixed header" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Fixed header</h2>
    <YUIAspNet:DataTable ID="tbl" runat="server" Scrollable="true" Height="150px" />
</asp:Content>
