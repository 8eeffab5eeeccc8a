<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.DataTable.ColumnDragDrop" Title="Column drag and drop" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Column drag and drop</h2>
    <YUIAspNet:DataTable ID="dt" runat="server" DraggableColumns="true" />
</asp:Content>
