<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.BaseDemoPage" Title="Menu" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Menu</h2>
    <p>Pick a Menu demo in the tree.</p>
</asp:Content>
