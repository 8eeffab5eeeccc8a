<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.BaseDemoPage" Title="Calendar" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Calendar</h2>
    <p>Pick a Calendar demo in the tree.</p>
</asp:Content>
