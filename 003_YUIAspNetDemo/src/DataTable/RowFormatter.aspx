<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.DataTable.RowFormatter" Title="Row formatter" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Row formatter</h2>
    <script type="text/javascript">
        function myCustomFormat(el, record, column, value) { el.innerHTML = value; el.parentNode.parentNode.style.background = value == "house" ? "#ff9" : ""; }
    </script>
    <YUIAspNet:DataTable ID="dt" runat="server" />
</asp:Content>
