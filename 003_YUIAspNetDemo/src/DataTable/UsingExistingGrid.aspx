<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.DataTable.UsingExistingGrid" Title="Existing grid" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Existing grid</h2>
    <asp:GridView ID="grid" runat="server" />
    <YUIAspNet:DataTable ID="dt" runat="server" ExistingTableID="grid" />
</asp:Content>
