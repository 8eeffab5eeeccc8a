<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.DataTable.LazyLoad" Title="Lazy load" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Lazy load</h2>
    <script type="text/javascript">
        function sortable(table) { Array.forEach(table.Columns, function(c) { c.sortable = true; }); }
    </script>
    <YUIAspNet:DataTable ID="tbl" runat="server" ResultsPerPage="10" OnClientBeforeInitialization="sortable">
        <Paginator RowsPerPage="10" />
    </YUIAspNet:DataTable>
</asp:Content>
