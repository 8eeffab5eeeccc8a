<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Button.ButtonTypeRegular" Title="Regular buttons" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Regular buttons</h2>
    <script type="text/javascript">function sayHello() { document.getElementById("msg").innerHTML = "Hello from the client!"; }</script>
    <p><YUIAspNet:Button ID="btnClientSide" runat="server" Text="Client-side" AutoPostback="false" OnClientClick="sayHello" /> <span id="msg"></span></p>
    <asp:UpdatePanel ID="pnl" runat="server"><ContentTemplate>
        <p><YUIAspNet:Button ID="btnCallback" runat="server" Text="Callback" /> <asp:Label ID="lblTime" runat="server" /></p>
    </ContentTemplate></asp:UpdatePanel>
    <p><YUIAspNet:Button ID="btnPostback" runat="server" Text="Postback" /> <asp:Label ID="lblTimePB" runat="server" /></p>
</asp:Content>
