<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.SimpleDialog.ClientSide" Title="Client side" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Client side</h2>
    <script type="text/javascript">
        function answer(text) { document.getElementById("answer").innerHTML = text; this.hide(); }
        function onYes() { answer.call(this, "Yes"); }
        function onNo() { answer.call(this, "No"); }
    </script>
    <input type="button" value="Ask" onclick="$find('<%= dialog.ClientID %>').show()" />
    You answered: <span id="answer"></span>
    <YUIAspNet:SimpleDialog ID="dialog" runat="server" Header="Question" Text="Do you want to go on?" Icon="Help">
        <DialogButtonList>
            <YUIAspNet:DialogButton Text="Yes" Handler="onYes" IsDefault="true" />
            <YUIAspNet:DialogButton Text="No" Handler="onNo" />
        </DialogButtonList>
    </YUIAspNet:SimpleDialog>
</asp:Content>
