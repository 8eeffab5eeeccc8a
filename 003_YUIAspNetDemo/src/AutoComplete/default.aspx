<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.BaseDemoPage" Title="AutoComplete" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>AutoComplete</h2>
    <p>Pick a AutoComplete demo in the tree.</p>
</asp:Content>
