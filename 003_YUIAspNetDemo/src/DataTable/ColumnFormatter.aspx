<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.DataTable.ColumnFormatter" Title="Column formatter" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Column formatter</h2>
    <script type="text/javascript">
        function myCustomFormat(el, record, column, value) { el.innerHTML = value.toUpperCase(); }
    </script>
    <YUIAspNet:DataTable ID="dt" runat="server" />
</asp:Content>
