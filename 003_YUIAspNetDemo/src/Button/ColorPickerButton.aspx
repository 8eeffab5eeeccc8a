<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Button.ColorPickerButton" Title="Color picker button" %>
<%@ Register TagPrefix="uc" Src="~/Button/UserControls/ColorPickerButton.ascx" TagName="ColorPickerButton" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Color picker button</h2>
    <p>Menu button: <uc:ColorPickerButton ID="cpButton" runat="server" /></p>
    <p>Split button: <uc:ColorPickerButton ID="cpButtonSplit" runat="server" ButtonType="Split" /></p>
    <p><input type="submit" value="Post back" /></p>
</asp:Content>
