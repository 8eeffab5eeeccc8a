<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo._Default" Title="YUIAsp.Net Controls Demo" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>YUIAsp.Net Controls Demo</h2>
    <p>Pick a control in the tree. This page loads a color picker into an update panel on demand.</p>
    <asp:UpdatePanel ID="pnlUpdate" runat="server">
        <ContentTemplate>
            <asp:Button ID="btn" runat="server" />
            <asp:Button ID="btnPost" runat="server" Text="Post back" />
            <YUIAspNet:ColorPicker ID="cp" runat="server" Visible="false" />
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
