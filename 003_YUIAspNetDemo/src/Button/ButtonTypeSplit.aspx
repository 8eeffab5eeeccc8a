<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Button.ButtonTypeSplit" Title="Split button" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Split button</h2>
    <YUIAspNet:Button ID="btnSplit" runat="server" ButtonType="Split" Text="Main">
        <SplitButtonOptions>
            <YUIAspNet:MenuButtonItem Text="One" />
            <YUIAspNet:MenuButtonItem Text="Two" Value="2" />
            <YUIAspNet:MenuButtonItem Text="Three" />
        </SplitButtonOptions>
    </YUIAspNet:Button>
    <asp:Label ID="lblPost" runat="server" />
</asp:Content>
