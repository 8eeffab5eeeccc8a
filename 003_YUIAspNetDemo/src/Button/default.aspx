<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.BaseDemoPage" Title="Button" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Button</h2>
    <p>Pick a Button demo in the tree.</p>
</asp:Content>
