<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Editor.General" Title="General" ValidateRequest="false" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Editor</h2>
    <YUIAspNet:SimpleEditor ID="editor" runat="server" Width="600px" Height="200px" />
    <YUIAspNet:Button ID="btn" runat="server" Text="Show the HTML" />
    <asp:Label ID="lbl" runat="server" />
</asp:Content>
