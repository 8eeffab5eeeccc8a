<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.AutoComplete.CustomFormat" Title="Custom format" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Custom format</h2>
    <p>Type a language's English name:</p>
    <script type="text/javascript">
        function formatLanguage(sender, args) {
            return args[0].lang + " <i>(" + args[0].langNative + ")</i>";
        }
    </script>
    <YUIAspNet:AutoComplete ID="autoComplete" runat="server" Width="300px" OnClientCustomFormat="formatLanguage" />
</asp:Content>
