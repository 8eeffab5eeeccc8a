<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.DataTable.RowSelection" Title="Row selection" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Row selection</h2>
    <script type="text/javascript">
        function showSelected() {
            var table = $find("<%= dt.ClientID %>").control, paid = [];
            Array.forEach(table.getSelectedRows(), function(id) { paid.push(table.getRecord(id).getData("PaidTo")); });
            $get("selected").innerHTML = paid.join(", ");
        }
    </script>
    <YUIAspNet:DataTable ID="dt" runat="server" />
    <YUIAspNet:Button ID="btn" runat="server" Text="Show selected" AutoPostback="false" OnClientClick="showSelected" /> <span id="selected"></span>
</asp:Content>
