<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Calendar.Localization" Title="Localization" Culture="fr-FR" UICulture="fr-FR" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Localization</h2>
    <YUIAspNet:Calendar ID="Calendar1" runat="server" />
</asp:Content>
