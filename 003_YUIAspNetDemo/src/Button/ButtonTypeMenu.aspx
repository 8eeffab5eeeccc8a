<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Button.ButtonTypeMenu" Title="Menu button" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Menu button</h2>
    <script type="text/javascript">function showItem(sender, item) { $get("<%= lblPost.ClientID %>").innerHTML = item.Text + " was chosen"; }</script>
    <YUIAspNet:Button ID="btnSplit" runat="server" ButtonType="Menu" Text="Choose">
        <SplitButtonOptions>
            <YUIAspNet:MenuButtonItem Text="One" AutoPostback="false" OnClientClick="showItem" />
            <YUIAspNet:MenuButtonItem Text="Two" AutoPostback="false" OnClientClick="showItem" />
            <YUIAspNet:MenuButtonItem Text="Three" AutoPostback="false" OnClientClick="showItem" />
        </SplitButtonOptions>
    </YUIAspNet:Button>
    <asp:Label ID="lblPost" runat="server" />
</asp:Content>
