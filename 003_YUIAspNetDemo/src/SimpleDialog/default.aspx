<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.BaseDemoPage" Title="SimpleDialog" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>SimpleDialog</h2>
    <p>Pick a SimpleDialog demo in the tree.</p>
</asp:Content>
