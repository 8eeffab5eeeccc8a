<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Tooltip.ClientSide" Title="Client side" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Client side</h2>
    <p><span id="target">Hover me</span></p>
    <script type="text/javascript">
        function setUpTooltip(sender) {
            sender.set_Targets(["target"]);
            sender.set_Text("Set by script at " + new Date().toLocaleTimeString());
            YAHOO.log("Tooltip set up by script", "info", "ClientSide");
        }
        function logTooltip(sender) {
            sender.control.contextTriggerEvent.subscribe(function(type, args) { YAHOO.log("Tooltip shown over " + args[0].id, "info", "ClientSide"); });
        }
    </script>
    <YUIAspNet:Tooltip ID="ttip" runat="server" OnClientBeforeInitialization="setUpTooltip" OnClientAfterInitialization="logTooltip" />
    <YUIAspNet:Logger ID="l" runat="server" MinDisplayMessageCount="500" />
</asp:Content>
