<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.DataTable.UseExistingPaginator" Title="Existing paginator" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Existing paginator</h2>
    <table id="fruit">
        <thead><tr><th>Fruit</th><th>Colour</th></tr></thead>
        <tbody><tr><td>apple</td><td>red</td></tr><tr><td>banana</td><td>yellow</td></tr><tr><td>cherry</td><td>red</td></tr><tr><td>grape</td><td>green</td></tr><tr><td>lemon</td><td>yellow</td></tr></tbody>
    </table>
    <YUIAspNet:DataTable ID="dt" runat="server" ExistingTableID="fruit">
        <Columns><YUIAspNet:DataTableColumn Key="Fruit" /><YUIAspNet:DataTableColumn Key="Colour" /></Columns>
        <Paginator RowsPerPage="2" Containers="pager" />
    </YUIAspNet:DataTable>
    <p class="yui-skin-sam">Pages: <span id="pager"></span></p>
</asp:Content>
