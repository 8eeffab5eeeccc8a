<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.BaseDemoPage" Title="ColorPicker" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>ColorPicker</h2>
    <p>Pick a ColorPicker demo in the tree.</p>
</asp:Content>
