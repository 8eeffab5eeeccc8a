<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Calendar.MultipleSelection" Title="Multiple selection" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Multiple selection</h2>
    <YUIAspNet:Calendar ID="multi" runat="server" MultiSelect="true" />
    <input type="submit" value="Post back" />
</asp:Content>
