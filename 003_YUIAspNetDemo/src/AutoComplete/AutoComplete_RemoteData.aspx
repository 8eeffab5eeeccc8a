<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.AutoComplete.AutoComplete_RemoteData" Title="Remote data" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Remote data</h2>
    <p>Type a language's English name:</p>
    <YUIAspNet:AutoComplete ID="autoComplete" runat="server" Width="300px" MaxResultsDisplayed="5" />
</asp:Content>
