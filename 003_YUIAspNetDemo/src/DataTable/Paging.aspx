<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.DataTable.Paging" Title="Paging" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Paging</h2>
    <YUIAspNet:DataTable ID="dtStatic" runat="server" />
    <div class="yui-skin-sam"><div id="pagStatic"></div></div>
</asp:Content>
