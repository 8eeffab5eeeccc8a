<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.AutoComplete.AutoComplete_LocalData" Title="Local data" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Local data</h2>
    <p>Type "test":</p>
    <YUIAspNet:AutoComplete ID="autoCompleteLocal" runat="server" Width="300px" />
</asp:Content>
