<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.ColorPicker.Minimal" Title="Minimal" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Two color pickers</h2>
    <p>Background color:</p>
    <YUIAspNet:ColorPicker ID="backgroundColor" runat="server" Color="#336699" />
    <p>Text color:</p>
    <YUIAspNet:ColorPicker ID="color" runat="server" Color="Orange" />
    <p><input type="submit" value="Post back" /></p>
</asp:Content>
