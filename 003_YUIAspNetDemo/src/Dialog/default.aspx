<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.BaseDemoPage" Title="Dialog" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Dialog</h2>
    <p>Pick a Dialog demo in the tree.</p>
</asp:Content>
