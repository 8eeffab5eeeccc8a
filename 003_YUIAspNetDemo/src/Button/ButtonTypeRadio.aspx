<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Button.ButtonTypeRadio" Title="Radio buttons" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Radio buttons</h2>
    <asp:Panel ID="pnl" runat="server">Food:
        <YUIAspNet:RadioButtonList ID="rblFood" runat="server">
            <YUIAspNet:RadioButtonItem ID="btnPizza" runat="server" Text="Pizza" Checked="true" />
            <YUIAspNet:RadioButtonItem ID="btnBurgers" runat="server" Text="Burgers" />
            <YUIAspNet:RadioButtonItem ID="btnSalad" runat="server" Text="Salad" />
            <YUIAspNet:RadioButtonItem ID="btnNothing" runat="server" Text="Nothing" />
        </YUIAspNet:RadioButtonList>
    </asp:Panel>
    <asp:Panel ID="Panel1" runat="server">Drink:
        <YUIAspNet:RadioButtonList ID="rblDrink" runat="server">
            <YUIAspNet:RadioButtonItem ID="btnBeer" runat="server" Text="Beer" />
            <YUIAspNet:RadioButtonItem ID="btnCola" runat="server" Text="Cola" />
            <YUIAspNet:RadioButtonItem ID="btnWater" runat="server" Text="Water" Checked="true" />
        </YUIAspNet:RadioButtonList>
    </asp:Panel>
    <p><YUIAspNet:Button ID="btn" runat="server" Text="Order" /></p>
    <asp:Label ID="lblState" runat="server" />
</asp:Content>
