<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Button.General" Title="General" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Buttons of every type</h2>
    <YUIAspNet:Button runat="server" Text="Regular" />
    <YUIAspNet:Button runat="server" ButtonType="Reset" Text="Reset" />
    <YUIAspNet:Button runat="server" ButtonType="Link" Text="Link" NavigateUrl="~/Button/default.aspx" />
    <YUIAspNet:Button runat="server" ButtonType="Checkbox" Text="Checkbox" Checked="true" AutoPostback="false" />
    <YUIAspNet:Button runat="server" ButtonType="Menu" Text="Menu">
        <SplitButtonOptions><YUIAspNet:MenuButtonItem Text="Menu button" NavigateUrl="ButtonTypeMenu.aspx" /></SplitButtonOptions>
    </YUIAspNet:Button>
    <YUIAspNet:Button runat="server" ButtonType="Split" Text="Split">
        <SplitButtonOptions><YUIAspNet:MenuButtonItem Text="Split button" NavigateUrl="ButtonTypeSplit.aspx" /></SplitButtonOptions>
    </YUIAspNet:Button>
    <YUIAspNet:Button runat="server" Text="Disabled" Enabled="false" />
</asp:Content>
