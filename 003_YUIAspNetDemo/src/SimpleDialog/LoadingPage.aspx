<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.SimpleDialog.LoadingPage" Title="Loading page" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Loading page</h2>
    <asp:ScriptManagerProxy ID="proxy" runat="server" />
    <asp:UpdatePanel ID="pnlUpdate" runat="server">
        <ContentTemplate>
            <YUIAspNet:Button ID="btnPost" runat="server" Text="Post" />
            <asp:Label ID="lbl" runat="server" />
        </ContentTemplate>
    </asp:UpdatePanel>
    <YUIAspNet:SimpleDialog ID="dlg" runat="server" Header="Loading" Text="Please wait..." Modal="true" Closeable="false" />
    <script type="text/javascript">
        var prm = Sys.WebForms.PageRequestManager.getInstance();
        prm.add_beginRequest(function() { $find("<%= dlg.ClientID %>").show(); });
        prm.add_endRequest(function() { $find("<%= dlg.ClientID %>").hide(); });
    </script>
</asp:Content>
